/*
 * View-model contract exposing only a read-only name of the file to upload.
 */
namespace DortaTor.Argo.ViewModels
{
    public interface IFileUploadViewModel
    {
        string FileName { get; }
    }
}
