/*
 * Writes a generated Python module to disk under a base directory, creating the target directory
 * first if it does not exist.
 */
using System.IO;

namespace DortaTor.Ophis;

public static class PythonModuleExtensions
{
	public static void WritePythonModule(this PythonModule module, string basePath, bool writeEmpty = true)
	{
        // With writeEmpty false, null or whitespace-only contents produce no file; otherwise
        // Contents must be non-null, because ToString is called on it.
        if (!writeEmpty && module.Contents.IsNullOrWhiteSpace())
		{
			return;
		}

		var fullFilePath = Path.Combine(basePath, module.RelativePathWithFileName);

		if (!Directory.Exists(Path.GetDirectoryName(fullFilePath)))
        {
			Directory.CreateDirectory(Path.GetDirectoryName(fullFilePath));
        }

		File.WriteAllText(fullFilePath, module.Contents.ToString());
	}
}
