using DortaTor.CodeGeneration.Strings;
using System.Collections.Generic;
using System.Linq;
namespace DortaTor.Ophis.PythonNameSanitizers
{
    /// <summary>
    /// CapitalizePythonNameSanitizer is an IPythonNameSanitizer that checks both uncapitalized and capitalized reserved words (and associated types).
    /// 
    /// A name whose uncapitalized and capitalized forms are both reserved gets "_" appended.
    /// Otherwise a reserved lowercase name is capitalized and a reserved capitalized name is uncapitalized.
    /// </summary>
    public class CapitalizePythonNameSanitizer : IPythonNameSanitizer
    {
        /// <summary>
        /// Both reserved-word lists include type names such as "str" and "List", so that generated
        /// names never shadow the names the wrapper module rebinds.
        /// </summary>
        readonly Ophis _ophis;
        List<string> _lowerCaseReservedWords = new List<string> { "self", "str", "int", "float", "bool", "list", "dict", "set", "tuple", "len" };
        List<string> _upperCaseReservedWords = new List<string> { "Str", "List", "Dict", "Number" };

        public CapitalizePythonNameSanitizer(Ophis ophis)
        {
            _ophis = ophis;

            // Each keyword is filed by case: a word equal to its own capitalized form goes to the
            // upper list, for example "None", and "class" goes to the lower list.
            foreach(string word in PythonTypes.PythonReservedKeywords)
            {
                if (word.Capitalize() == word)
                    _upperCaseReservedWords.Add(word);
                else
                    _lowerCaseReservedWords.Add(word);

                // Deduplicating inside the loop re-creates both lists for each keyword; only the
                // final result matters.
                _upperCaseReservedWords = _upperCaseReservedWords.Distinct().ToList();
                _lowerCaseReservedWords = _lowerCaseReservedWords.Distinct().ToList();
            }
        }

        /// <summary>
        /// Returns null, empty or whitespace names unchanged.
        /// </summary>
        public string Sanitize(string name)
        {
            if(string.IsNullOrWhiteSpace(name))
                return name;

            // When both case forms are reserved, changing case would still collide, so "_" is
            // appended instead; "list" becomes "list_" because "List" is reserved too.
            if(_lowerCaseReservedWords.Contains(name.UnCapitalize())
                 && _upperCaseReservedWords.Contains(name.Capitalize()))
                return name + "_";

            // "self" becomes "Self" and "Str" becomes "str"; any other name is returned as is.
            if(_lowerCaseReservedWords.Contains(name))
                return name.Capitalize();

            if(_upperCaseReservedWords.Contains(name))
                return name.UnCapitalize();
            
            return name;
        }
    }
}
