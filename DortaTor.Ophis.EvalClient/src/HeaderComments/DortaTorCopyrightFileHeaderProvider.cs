using System;
using System.Reflection;
using System.Text;
using DortaTor.Ophis.HeaderComments;


namespace DortaTor.Ophis.EvalClient.HeaderComments;

public class DortaTorCopyrightFileHeaderProvider : BasicOphisVersionHeaderProvider {
    public override string ProvideCopyright(Type type) {
        var copyright = new StringBuilder();
        copyright.AppendLine("# copyright(c) 2025 DortaTor, Inc. all rights reserved.");
        copyright.AppendLine("# This software is proprietary to DortaTor, Inc. and its");
        copyright.AppendLine("# licensor. By using this software you agree to the terms of the");
        copyright.AppendLine("# associated DortaTor software license agreement.");
        // A bare '#' line separates the fixed notice from the base provider's text.
        copyright.AppendLine("#");
        // AppendLine adds its own newline after the base text, so if that text already ends in a
        // newline the header ends with an empty line.
        copyright.AppendLine($"{base.ProvideCopyright(type)}");

        return copyright.ToString();
    }

    public override string ProvideCopyright(Assembly assembly) {
        var copyright = new StringBuilder();
        copyright.AppendLine("# copyright(c) 2025 DortaTor, Inc. all rights reserved.");
        copyright.AppendLine("# This software is proprietary to DortaTor, Inc. and its");
        copyright.AppendLine("# licensor. By using this software you agree to the terms of the");
        copyright.AppendLine("# associated DortaTor software license agreement.");
        copyright.AppendLine("#");
        // Same trailing step as the type overload: the base text is written last, followed by a
        // newline.
        copyright.AppendLine($"{base.ProvideCopyright(assembly)}");
        return copyright.ToString();
    }
}
