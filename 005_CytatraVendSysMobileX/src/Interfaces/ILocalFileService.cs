namespace Cytatra.VendSysMobileX.Interfaces
{
    /// <summary>
    /// Files in the app's data folder, addressed by file name.
    /// </summary>
    public interface ILocalFileService
    {
        string GetFullAppDataPath(string filename);
        bool FileExists(string filename);
        void WriteAllBytes(string filename, byte[] contents);
        byte[] ReadAllBytes(string filename);
        string ReadString(string filename);
        void WriteString(string filename, string contents);
        void Delete(string filename);
        void Rename(string oldName, string newName);
    }
}
