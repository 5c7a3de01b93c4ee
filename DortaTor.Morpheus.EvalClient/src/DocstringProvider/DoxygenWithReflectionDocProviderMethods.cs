/*
 * Rewrites Doxygen-style comment text into documentation for generated wrappers and builds their
 * see-also lists. ReplaceBrief and MatlabifyReflectionNames rewrite \brief, \param and \returns
 * commands using reflection data plus the naming conventions and type hints held by Morpheus. The
 * see-also builders combine explicitly included types with references scraped from the text.
 * GetPossibleReferences picks candidate identifiers, ScrapeReferences classifies and resolves them
 * through QualifiedTypeNameGetter, and ScrapeReferencesWithLocalNamesInMind adds mentioned members
 * of the enclosing type. All members are static.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.Morpheus.DocstringProviders;
using DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders;
using DortaTor.Morpheus.EvalClient.DocstringProvider;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DortaTor.Morpheus.EvalClient.DocstringProvider
{
    public class DoxygenWithReflectionDocProviderMethods
    {
        /// <summary>
        /// Hex literal with optional digits, or decimal integer with optional minus, each with an
        /// optional U/L suffix in any case or order.
        /// </summary>
        public static readonly string cNumber = @"(0[xX]([0-9a-fA-F]+)?(U|u|L|l|UL|Ul|uL|ul|LU|Lu|lU|lu)?|-?[0-9]+(U|u|L|l|UL|Ul|uL|ul|LU|Lu|lU|lu)?)";
        /// <summary>
        /// Contains one capture group, which shifts the group numbers of every pattern built from
        /// it.
        /// </summary>
        public static readonly string cName = @"([a-zA-Z_][a-zA-Z0-9_]*)";
        /// <summary>
        /// From \brief lazily up to the next backslash or the end of the text; the lookahead leaves
        /// that backslash in place.
        /// </summary>
        public static readonly string cBrief = @"(\\brief)[\s\S]*?(?=\\|\z)";
        /// <summary>
        /// Excludes CR and LF, so a parameter name is found only on the same line as its \param
        /// command.
        /// </summary>
        public static readonly string whiteSpaceNotNewline = @"[^\S\r\n]";

        public static string ReplaceBrief(string text, MethodInfo methodInfo, Morpheus _morpheus)
        {
            return ReplaceBrief(text, _morpheus.MethodNamingConvention.GetName(methodInfo), _morpheus, _morpheus.MethodDeclarationProvider.GetMethodDeclaration(methodInfo, methodInfo.DeclaringType, false));
        }

        /// <summary>
        /// Example: "\brief Adds values.\n\param[in] a x" with item "add" and declaration "d"
        /// becomes "add Adds values.\n\n d\n\n \param[in] a x". Without a \brief, the item name is
        /// simply prefixed to the whole text.
        /// </summary>
        public static string ReplaceBrief(string text, string itemName, Morpheus _morpheus, string methodDeclaration = "")
        {
            string methodBrief = Regex.Match(text, cBrief).Value;
            if (methodBrief == string.Empty)
            {
                return " " + itemName + " " + text;
            }
            string newText = methodBrief;
            // Trim also drops the newline that ended the brief; the declaration block brings its
            // own line breaks.
            newText = Regex.Replace(newText, @"^\\brief", " " + itemName).Trim();

            //Use supplied declaration
            methodDeclaration = methodDeclaration.Trim();
            if (methodDeclaration != string.Empty)
            {
                newText = newText + "\n\n " + methodDeclaration + "\n\n ";
            }

            text = text.Replace(methodBrief, newText);
            return text;
        }

        /// <summary>
        /// Rewrites each \param entry into a header of converted name, type hint and colon,
        /// followed by its indented description. Entries naming no method parameter become the obj
        /// entry for the declaring type. For non-void methods, \returns is also rewritten.
        /// </summary>
        public static string MatlabifyReflectionNames(string text, MethodInfo methodInfo, Morpheus _morpheus)
        {
            // An entry ends at the next backslash, so a description containing one is cut there.
            List<string> matchedParams = Regex.Matches(text, @"\\param[^\\]*").Cast<Match>().Select(match => match.Value.Trim()).ToList();
            foreach (string param in matchedParams)
            {
                // Group 2 is the name because group 1 holds the direction. An entry without an
                // [in], [out] or [in,out] bracket yields an empty name, matches no parameter, and
                // is only re-indented below.
                string foundParameterName = Regex.Match(param, @"\\param\[(in|out|in,out)\]" + whiteSpaceNotNewline + @"*" + cName).Groups[2].Value;
                string newToken = string.Empty;
                ParameterInfo matchedParameterInfo = methodInfo.GetParameters().FirstOrDefault(parameterInfo => foundParameterName == parameterInfo.Name);

                string newDocToken = param;

                if (matchedParameterInfo != null)
                {
                    newToken = _morpheus.ParameterNamingConvention.GetName(matchedParameterInfo);
                    // An entry has one direction, so at most one of these three replacements
                    // applies; out and in,out add a marker at the start of the description.
                    newDocToken = Regex.Replace(param, @"\\param\[in\]" + whiteSpaceNotNewline + @"*" + cName, newToken + " " + _morpheus.TypeHintProvider.GetHint(matchedParameterInfo.ParameterType) + ":\n");
                    newDocToken = Regex.Replace(newDocToken, @"\\param\[out\]" + whiteSpaceNotNewline + @"*" + cName, newToken + " " + _morpheus.TypeHintProvider.GetHint(matchedParameterInfo.ParameterType) + ":\n(OUT) ");
                    newDocToken = Regex.Replace(newDocToken, @"\\param\[in,out\]" + whiteSpaceNotNewline + @"*" + cName, newToken + " " + _morpheus.TypeHintProvider.GetHint(matchedParameterInfo.ParameterType) + ":\n(IN, OUT) ");
                }
                else
                {
                    // The header itself becomes obj; this snake-cased name only replaces mentions
                    // of the raw name in the description.
                    newToken = foundParameterName.ToSnakeCase();
                    //If the param matches no method parameter, mark it as the "obj" object parameter
                    newDocToken = Regex.Replace(param, @"(\\param\[(in|out|in,out)\]" + whiteSpaceNotNewline + @"*" + cName + @")([\s\S]*)", match =>
                    {
                        // Group 4 is the description after the name. Any description mentioning
                        // Context variable - Pointer is replaced whole by a note naming the
                        // declaring class.
                        string groupValue = match.Groups[4].Value;
                        if (groupValue.Contains("Context variable - Pointer")) groupValue = "Context variable - Pointer to " + _morpheus.ClassNamingConvention.GetName(methodInfo.DeclaringType);
                        return "obj " + _morpheus.TypeHintProvider.GetHint(methodInfo.DeclaringType) + ":\n" + groupValue;
                    });
                }

                if (foundParameterName != string.Empty) newDocToken = newDocToken.Replace(foundParameterName, newToken);
                // Continuation lines gain one indent level; the trailing newline restores the one
                // removed by Trim when the entry was collected.
                newDocToken = newDocToken.Replace("\n", "\n" + _morpheus.Indenter.Indent(1));
                newDocToken += "\n";

                text = text.Replace(param, newDocToken);
            }

            //Now check for the return type if there is one.
            if (methodInfo.ReturnType != typeof(void))
            {
                // Only \returns followed by a space is rewritten, and its description moves to the
                // next line under one indent level.
                text = text.Replace(
                    "\\returns ",
                    "RETURNS return_value " + _morpheus.TypeHintProvider.GetHint(methodInfo.ReturnParameter.ParameterType) + ":\n" + _morpheus.Indenter.Indent(1) + " ");
            }

            return text;
        }

        /// <summary>
        /// Collects candidate names: raldaren_/RALDAREN_ identifiers, possibly dotted and possibly ending in
        /// "()", plus words ending in _t or _e. The raldaren_ prefix is dropped, and dotted chains are
        /// split into their parts.
        /// </summary>
        private static IEnumerable<string> GetPossibleReferences(string text)
        {
            //First set of references are methods. The are in the form of {raldaren|RALDAREN}_[name].{{a-z}[a-z0-9]}*".
            string extendableMatcher = @"(\.[a-zA-Z_][a-zA-Z0-9_]*)";
            // Example: raldaren_point.get_x() matches as a whole and is later split into point and
            // get_x().
            string fullMethodIdentifierMatcher = @"(RALDAREN|raldaren)_(" + cName + extendableMatcher + @"*(\(\))*)";

            IEnumerable<Match> possibleMethodsMatches = Regex.Matches(text, fullMethodIdentifierMatcher).Cast<Match>();

            //Next set of references are structs or enums. They are in the form of [name]_[t|e].
            string usedTypeNames = @"\b" + cName + @"(_t|_e)\b";
            // Matches names such as color_e or point_t; \b rejects a word like point_type.
            IEnumerable<Match> possibleTypesMatches = Regex.Matches(text, usedTypeNames).Cast<Match>();

            IEnumerable<Match> allMatches = possibleMethodsMatches.Concat(possibleTypesMatches);

            IEnumerable<string> possibleReferences = new List<string>();
            foreach(Match match in allMatches)
            {
                string matchValue = match.Value;

                // Every part of a dotted chain is added, and only the last part can keep the
                // trailing ().
                if (matchValue.Contains("."))
                {
                    string[] trimmedMatchList = matchValue.Split('.');
                    foreach (string trimmedMatch in trimmedMatchList) 
                    {
                        // Substring(9) drops exactly the nine characters of the prefix.
                        if (trimmedMatch.StartsWith("raldaren_") || trimmedMatch.StartsWith("RALDAREN_"))
                        {
                            //Adding the references after cutting off the "raldaren_" part
                            possibleReferences = possibleReferences.Append(trimmedMatch.Substring(9));
                        }
                        else
                        {
                            possibleReferences = possibleReferences.Append(trimmedMatch);
                        }
                    }
                }
                else if (matchValue.StartsWith("raldaren_") || matchValue.StartsWith("RALDAREN_"))
                {
                    //Adding the references after cutting off the "raldaren_" part
                    possibleReferences = possibleReferences.Append(matchValue.Substring(9));
                }
                else
                {
                    possibleReferences = possibleReferences.Append(matchValue);
                }
            }

            return possibleReferences.Distinct().ToList();
        }

        /// <summary>
        /// Adds member names of the enclosing type that occur in the text, resolved as class
        /// members and kept only if the qualified name contains the parent's converted class name.
        /// A null list yields just the general references.
        /// </summary>
        private static IEnumerable<string> ScrapeReferencesWithLocalNamesInMind(
            string text, 
            Morpheus _morpheus,
            IEnumerable<string> localNamesToLookoutFor,
            string localParentMatlabName)
        {
            IEnumerable<string> generalReferences = ScrapeReferences(text, _morpheus);

            if (localNamesToLookoutFor != null)
            {
                foreach (string localName in localNamesToLookoutFor)
                {
                    if (text.Contains(localName))
                    {
                        var _references = _morpheus.QualifiedTypeNameGetter.GetQualifiedNameFromClassMember(localName);
                        var _locaReferences = _references.Where(reference => reference.Contains(localParentMatlabName));

                        generalReferences = generalReferences.Concat(_locaReferences);
                    }
                }
            }

            return generalReferences.Distinct();
        }

        /// <summary>
        /// Tests run in order: foo_t() counts as a method, and a bare name is checked with
        /// IsEnumValueName before the catch-all unknown-type lookup.
        /// </summary>
        private static IEnumerable<string> ScrapeReferences(string text, Morpheus _morpheus)
        {
            IEnumerable<string> allReferences = new List<string>();
            IEnumerable<string> possibleReferences = GetPossibleReferences(text);
            
            foreach (string possibleReference in possibleReferences)
            {
                string trimmedReference = possibleReference;
                if (possibleReference.EndsWith("()"))
                {
                    //This is a method
                    trimmedReference = possibleReference.Substring(0, possibleReference.Length - 2);
                    allReferences = allReferences.Concat(_morpheus.QualifiedTypeNameGetter.GetQualifiedNameFromMethod(trimmedReference));
                }
                else if (possibleReference.EndsWith("_t") || possibleReference.EndsWith("_e"))
                {
                    //This is a struct or enum
                    allReferences = allReferences.Concat(_morpheus.QualifiedTypeNameGetter.GetQualifiedNameFromClass(possibleReference));
                }
                else if (possibleReference.IsEnumValueName())
                {
                    //This is an enum value
                    allReferences = allReferences.Concat(_morpheus.QualifiedTypeNameGetter.GetQualifiedNameFromClassMember(possibleReference));
                }
                else
                {
                    allReferences = allReferences.Concat(_morpheus.QualifiedTypeNameGetter.GetQualifiedNameFromUnknownType(possibleReference));
                }
            }

            return allReferences.Distinct();
        }

        public static IEnumerable<string> GetLocalNamesToLookoutFor(Type type, Morpheus _morpheus)
        {
            return new List<string>()
                .Concat(_morpheus.FieldEnumerator.GetFields(type).Select(x => x.Name))
                .Concat(_morpheus.PropertyEnumerator.GetProperties(type).Select(x => x.Name))
                .Concat(_morpheus.MethodEnumerator.GetMethods(type).Select(x => x.Name));
        }

        /// <summary>
        /// Starts from ReflectionDocProviderMethods.GetSeeAlsos and, unless skipScrape is set, adds
        /// scraped references. The method's own name is removed from the local names, so mentioning
        /// itself is not looked up as a member.
        /// </summary>
        public static string CreateMethodSeeAlsos(string text, MethodInfo methodInfo, Morpheus _morpheus, bool skipParent = false, bool skipScrape = false, bool skipPackage = true)
        {
            IEnumerable<string> seeAlsoReferences = ReflectionDocProviderMethods.GetSeeAlsos(text, methodInfo, _morpheus, skipParent);
            if (!skipScrape) {
                IEnumerable<string> localNamesLookout = GetLocalNamesToLookoutFor(methodInfo.DeclaringType, _morpheus).Except(new string[] { methodInfo.Name });
                seeAlsoReferences = seeAlsoReferences.Concat(ScrapeReferencesWithLocalNamesInMind(text, _morpheus, localNamesLookout, _morpheus.ClassNamingConvention.GetName(methodInfo.DeclaringType)));
            }

            return ReflectionDocProviderMethods.CreateSeeAlsos(seeAlsoReferences);
        }

        /// <summary>
        /// The order is package.ClassName for each included type, then scraped references, then the
        /// own package unless skipPackage is set or selfType is null.
        /// </summary>
        public static string CreateClassSeeAlsos(string text, Type selfType, IEnumerable<Type> otherIncludeTypes, Morpheus _morpheus, bool skipScrape = false, bool skipPackage = false)
        {
            IEnumerable<string> qualifiedNames = new List<string>();
            foreach (Type otherType in otherIncludeTypes)
            {
                qualifiedNames = qualifiedNames.Append(_morpheus.PackageNameGetter.GetPackageName(otherType) + "." + _morpheus.ClassNamingConvention.GetName(otherType));
            }

            if (!skipScrape)
            {
                IEnumerable<string> localNamesLookout = GetLocalNamesToLookoutFor(selfType, _morpheus).Except(new string[] { selfType.Name });
                qualifiedNames = qualifiedNames.Concat(ScrapeReferencesWithLocalNamesInMind(text, _morpheus, localNamesLookout, _morpheus.ClassNamingConvention.GetName(selfType)));
            }

            if (!skipPackage && selfType != null)
            {
                qualifiedNames = qualifiedNames.Append(_morpheus.PackageNameGetter.GetPackageName(selfType));
            }

            return ReflectionDocProviderMethods.CreateSeeAlsos(qualifiedNames);
        }

        /// <summary>
        /// Works like CreateClassSeeAlsos, but the parent's qualified class name is always added,
        /// and its package only when skipPackage is false, which is not the default.
        /// </summary>
        public static string CreateClassMemberSeeAlsos(string text, Type parentType, string csSelfName, IEnumerable<Type> otherIncludeTypes, Morpheus _morpheus, bool skipScrape = false, bool skipPackage = true)
        {
            IEnumerable<string> qualifiedNames = new List<string>();
            foreach (Type otherType in otherIncludeTypes)
            {
                qualifiedNames = qualifiedNames.Append(_morpheus.PackageNameGetter.GetPackageName(otherType) + "." + _morpheus.ClassNamingConvention.GetName(otherType));
            }

            if (!skipScrape)
            {
                IEnumerable<string> localNamesLookout = GetLocalNamesToLookoutFor(parentType, _morpheus).Except(new string[] { csSelfName });
                qualifiedNames = qualifiedNames.Concat(ScrapeReferencesWithLocalNamesInMind(text, _morpheus, localNamesLookout, _morpheus.ClassNamingConvention.GetName(parentType)));
            }

            string parentPackageName = _morpheus.PackageNameGetter.GetPackageName(parentType);
            qualifiedNames = qualifiedNames.Append(parentPackageName + "." + _morpheus.ClassNamingConvention.GetName(parentType));
            if (!skipPackage)
            {
                qualifiedNames = qualifiedNames.Append(parentPackageName);

            }

            return ReflectionDocProviderMethods.CreateSeeAlsos(qualifiedNames);
        }
    }
}
