/*
 * Declares a nullable Guid IdDokArchiwum property plus methods that return a DateTime and a
 * String.
 */
using System;

namespace ixroRa.WinApplication.Models
{
    public interface IDokArchiwum
    {
        Guid? IdDokArchiwum { get; set; }

        DateTime DataDokArchiwum();

        String OpisDokArchiwum();
    }
}
