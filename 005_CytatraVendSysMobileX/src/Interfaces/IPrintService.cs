/*
 * Declares printing of a stream's content under a given file name.
 */
using System.IO;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public interface IPrintService
    {
        void Print(Stream inputStream, string fileName);
    }
}
