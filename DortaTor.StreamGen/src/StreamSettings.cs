/*
 * Base class for settings that give the assembler token replacement and macro names; each line, or
 * a whole stream, is wrapped in a StringBuilder and passed through TokenReplace.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Web.Script.Serialization;


namespace DortaTor.StreamGen
{
    public abstract class StreamSettings
    {
        protected TokenReplace tokenReplace;
        protected Dictionary<string, string> macros = new Dictionary<string, string>();

        public StreamSettings()
        {
            tokenReplace = new TokenReplace();
        }

        public string ReplaceTemplateTokensFromFile(Stream stream)
        {
            StringBuilder str = new StringBuilder();
            
            // The StreamReader disposes the given stream when reading ends.
            using (StreamReader myStreamReader = new StreamReader(stream))
            {
                str.Append(myStreamReader.ReadToEnd());
            }
            return tokenReplace.ReplaceTokens(str).ToString();
        }

        public string ReplaceTemplateTokens(string inputLine)
        {
            StringBuilder str = new StringBuilder();
            str.Append(inputLine);
            return tokenReplace.ReplaceTokens(str).ToString();
        }

        public abstract StreamSettings LoadSettings(Stream jsonStream);

        /// <summary>
        /// JavaScriptSerializer writes the public properties and fields of the concrete subclass,
        /// so the protected macros and tokenReplace fields are left out.
        /// </summary>
        public void SaveSettings(string jsonFilename)
        {
            var javaScriptSerializer = new JavaScriptSerializer();
            var settings = javaScriptSerializer.Serialize(this);
            File.WriteAllText(jsonFilename, settings);
        }

        /// <summary>
        /// Only the macro's presence counts; its value is ignored.
        /// </summary>
        public bool MacroFind(string macro)
        {
            return macros.ContainsKey(macro);
        }
    }
}
