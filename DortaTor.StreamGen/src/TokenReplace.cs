using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DortaTor.StreamGen
{
    /// <summary>
    /// Replaces $TOKEN$ placeholders in template text with the values in Dict.
    /// </summary>
    public class TokenReplace
    {
        /// Description: Replaces templated tokens with values from Dict
        /// Limitations: Tokens must be surrounded on both sides with '$'
        ///     ie: $FILTER_SEL$ 
        /// File parsing will get messed up if a token value is also the
        ///     beginning of other tokens or contained in other tokens
        ///     NOT GOOD: {FILTER, FILTER_SEL, FILTER_DIV}
        ///     GOOD:     {FILTER_SEL, FILTER_DIV}
        

        // Class members
        StringBuilder fileContents;
        string tempLocation;
        Dictionary<string, string> dict = new Dictionary<string, string>();

        // Class default constructor
        public TokenReplace()
        {
            fileContents = new StringBuilder();
            tempLocation = String.Empty;
        }

        #region Properties
        public String TempLocation
        {
            get { return tempLocation; }
            set { tempLocation = value; }
        }

        public Dictionary<string, string> Dict
        {
            get { return dict; }
            set { dict = value; }
        }
        #endregion
        #region Generate/Delete
        /// <summary>
        /// GenerateStreamFile()
        /// Pass in the string contents of a template file to this method 
        /// and replaces the templated tokens(placeholders) in the template file 
        /// with the values in Dict. This then writes the modified 
        /// contents to a temporary location (tempLocation).
        /// This is the typical entry point for this class.
        /// </summary>
        /// <param name="templateString"></param>
        public void GenerateStreamFile(string templateString)
        {
            // tempLocation is both the output path and the guard; an unset location stops here
            // before any file is written.
            if (tempLocation == String.Empty) { throw new ArgumentException("Template File Is Empty"); }
            fileContents.Clear();
            fileContents.Append(templateString);
            fileContents = ReplaceTokens(fileContents);
            using (StreamWriter sw = new StreamWriter(tempLocation))
            {
                // WriteLine adds a trailing newline after the replaced contents.
                sw.WriteLine(fileContents);
            }
        }

        /// <summary>
        /// DeleteStreamFile()
        /// Delete the file created by GenerateStreamFile() method after 
        /// streaming has completed
        /// </summary>
        public void DeleteStreamFile()
        {
            if (tempLocation == String.Empty) { throw new ArgumentException("tempLocation property has not been set"); }
            FileInfo tempFile = new FileInfo(tempLocation);
            tempFile.Delete();
        }
        #endregion
        #region Replacement Methods

        /// <summary>
        /// ReplaceTokens(StringBuilder template)
        /// Replaces tokens in template to create viable configuration stream file
        /// Used if you need to modify existing StringBuilder instance
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        public StringBuilder ReplaceTokens(StringBuilder template)
        {
            // Works on a copy, so the caller's StringBuilder is left unchanged.
            StringBuilder processingFile = new StringBuilder(template.ToString());
            // Replacement follows Dict's enumeration order, and a value containing another $TOKEN$
            // may itself be replaced by a later key.
            foreach (KeyValuePair<string, string> kvp in Dict)
            {
                SubstituteSymbol(processingFile, kvp.Key, kvp.Value);
            }
            return processingFile;
        }


        /// <summary>
        /// ReplaceTokens(string template)
        /// Replaces tokens in passed in template to create viable configuration 
        /// stream file. Returns new string (does not modify template instance)
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        public string ReplaceTokens(string template)
        {
            StringBuilder processingFile = new StringBuilder(template);
            foreach (KeyValuePair<string, string> kvp in Dict)
            {
                SubstituteSymbol(processingFile, kvp.Key, kvp.Value);
            }
            return processingFile.ToString();
        }
        #endregion

        #region Helpers

        /// <summary>
        /// SubstitueSymbol(StringBuilder sb, string symbol, string value)
        /// Substitute the token symbol found within sb with corresponding value.
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="symbol"></param>
        /// <param name="value"></param>
        private void SubstituteSymbol(StringBuilder sb, string symbol, string value)
        {
            string parsedSymbol = symbol;
            // An empty key throws here, because Substring(0, 1) needs at least one character.
            if (parsedSymbol.Substring(0, 1) != "$")
            {
                // A key may be given with or without its '$' delimiters; both forms match "$KEY$".
                parsedSymbol = ("$" + parsedSymbol);
            }
            if (parsedSymbol.Substring((parsedSymbol.Length - 1), 1) != "$")
            {
                parsedSymbol = (parsedSymbol + "$");
            }

            int endIndex = sb.Length;
            sb.Replace(parsedSymbol, value, 0, endIndex);
        }
        #endregion
    }
}
