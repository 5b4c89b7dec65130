/*
 * Plain data holder for a file's name, full path, MD5 text and length. Nothing here fills or
 * checks these values.
 */
namespace ixroRa.Common.Utils
{
    public class FileInfoDTO
    {
        public string Name { get; set; }

        public string FullName { get; set; }

        public string MD5 { get; set; }

        public long Length { get; set; }
    }
}
