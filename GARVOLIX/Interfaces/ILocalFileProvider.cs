/*
 * Contract that asynchronously saves a stream under a file name and returns a string.
 */
using System.IO;
using System.Threading.Tasks;

namespace GARVOLIX.Interfaces
{
    public interface ILocalFileProvider
    {
        Task<string> SaveFileToDisk(Stream stream, string fileName);
    }
}
