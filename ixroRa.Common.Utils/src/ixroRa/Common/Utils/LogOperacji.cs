/*
 * Appends text lines to a log file kept open from construction until Dispose. Each line is flushed
 * immediately.
 */
namespace ixroRa.Common.Utils
{
    using System;
    using System.IO;

    public class LogOperacji : ILogOperacji, IDisposable
    {
        StreamWriter _sw;

        public LogOperacji(string sciezkaLogu, string nazwaPlikuLog)
        {
            // A null or empty path falls back to the directory of the assembly that holds this
            // class.
            if (string.IsNullOrEmpty(sciezkaLogu))
                sciezkaLogu = Path.GetDirectoryName(GetType().Assembly.Location);

            // The parts are joined with a backslash, the Windows path separator.
            sciezkaLogu = string.Format(@"{0}\{1}", sciezkaLogu, nazwaPlikuLog);
            // true opens in append mode, creating the file if missing and keeping existing
            // content.
            _sw = new StreamWriter(sciezkaLogu, true);
        }

        #region IDisposable
        bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing && _sw != null)
                    _sw.Dispose();

                this.disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion IDisposable

        public bool Pusty()
        {
            // In append mode the position starts at the end of the existing file. Because every
            // write is flushed, the result is true only for a file that was empty when opened and
            // has had nothing written since.
            return _sw.BaseStream.Position == 0;
        }

        /// <summary>
        /// Zapisuje w logu.
        /// </summary>
        /// <param name="komunikat">Komunikat wyświetlany w logu</param>
        public void ZapiszDoLogu(string komunikat)
        {
            _sw.WriteLine(komunikat);
            _sw.Flush();
        }
    }
}
