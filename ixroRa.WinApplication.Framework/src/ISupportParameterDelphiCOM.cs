/*
 * Implementers place their result when asked, as LinkedServerViewModel does into its COM
 * parameter.
 */
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Framework
{
    public interface ISupportParameterDelphiCOM
    {
        void SetResult();
    }
}
