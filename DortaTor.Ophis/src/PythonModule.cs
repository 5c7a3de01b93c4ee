/*
 * Pairs the relative output path of a generated Python file with its text, which may be null.
 */
using System;
using System.Text;

namespace DortaTor.Ophis;

public class PythonModule
{
	public string RelativePathWithFileName;
	public StringBuilder Contents;

	public PythonModule(string relativePath = null, StringBuilder contents = null)
	{
		if (relativePath is null)
        {
			relativePath = String.Empty;
        }
		// Leading slashes and backslashes are stripped, so "/pkg/a.py" becomes "pkg/a.py" and
		// Path.Combine with a base directory does not treat it as rooted.
		while (relativePath.StartsWith("/") || relativePath.StartsWith(@"\"))
		{
			relativePath = relativePath.Substring(1);
		};
		RelativePathWithFileName = relativePath;
		Contents = contents;
	}
}
