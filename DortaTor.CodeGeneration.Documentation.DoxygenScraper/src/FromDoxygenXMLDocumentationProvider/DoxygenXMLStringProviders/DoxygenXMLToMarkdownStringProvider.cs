using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Strings;
using Splat;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders
{
    /// <summary>
    /// Every docstring getter here that has a try block has two distinct "no result" values: an
    /// empty string when the source has no text, and null when an exception was caught and logged.
    /// </summary>
    public class DoxygenXMLToMarkdownStringProvider : XMLBasedMultiTypeDocstringProvider, Splat.IEnableLogger
    {
        #region fields and properties
        private Dictionary<string, string> CsNameToCNameMapping;
        /// <summary>
        /// Simplesect kinds that WriteNotes keeps out of the Notes section: "return" entries are
        /// written by the Returns section and "warning" entries by the Warnings section. The list
        /// is static and mutable, so adding a kind here hides it from Notes for every instance.
        /// </summary>
        protected static List<string> accountedForSimpleSects = new List<string> { "return", "warning"};

        
        public override IDictionary<string, string> ScraperContentByTypeName { get; set; }

        #region modifiable properties
        public bool RemoveCopyrights { get; set; } = true;
        /// <summary>
        /// Chooses between ParameterTypeHintProvider.GetQualifiedHint and GetHint in GetTypeHint,
        /// which feeds both the parameter lines and the return lines.
        /// </summary>
        public bool QualifyTypeHints { get; set; } = true;
        public bool IncludeMethodParameterTypeHints { get; set; } = true;
        /// <summary>
        /// Each Skip flag drops one section from the generated docstrings. The parameter and return
        /// flags only matter in GetMethodDocstring, the only getter that writes those sections.
        /// </summary>
        public bool SkipBrief { get; set; } = false;
        public bool SkipMethodParameters { get; set; } = false;
        public bool SkipMethodReturn { get; set; } = false;
        public bool SkipNotes { get; set; } = false;
        /// <summary>
        /// Adds an "API Name: &lt;name&gt;" line to Notes. Only the class, enum and method getters
        /// pass a name to WriteNotes, so members and enum values never get this line.
        /// </summary>
        public bool IncludeAPINamesInDocstring { get; set; } = false;
        /// <summary>
        /// When false, every substitution changes the XElement handed out by ExternalXMLDocSource
        /// itself. When true, the getters first take a deep copy with the XElement copy
        /// constructor.
        /// </summary>
        public bool NoOverwritingBaseXML { get; set; } = false;
        /// <summary>
        /// When true, a blank line follows every parameter and return entry, and also separates a
        /// type-hint line from its description. When false, only one blank line closes each whole
        /// section.
        /// </summary>
        public bool ExtraSpaceBetweenLines { get; set; } = true;
        #endregion

        #endregion

        #region constructors and initializers
        public DoxygenXMLToMarkdownStringProvider(IMultiTypeDocProvider<XElement> externalXMLDocSource) : base(externalXMLDocSource)
        {

        }
        #endregion

        #region type hint functions
        /// <summary>
        /// Returns the bare hint text; callers wrap it in backticks themselves.
        /// </summary>
        public virtual string GetTypeHint(Type type)
        {
            return QualifyTypeHints ? ParameterTypeHintProvider.GetQualifiedHint(type) : ParameterTypeHintProvider.GetHint(type);
        }
        #endregion

        #region header writers
        
        /// <summary>
        /// Each header writer prints a title and then a dash underline of the same length, e.g.
        /// "Notes" over "-----". If a title changes, its underline must change with it.
        /// </summary>
        public virtual void WriteNotesHeader(StringBuilder builder, int indentations = 0)
        {
            builder.AppendLine(Indenter.Indent(indentations) + "Notes");
            builder.AppendLine(Indenter.Indent(indentations) + "-----");
        }

        public virtual void WriteWarningsHeader(StringBuilder builder, int indentations = 0)
        {
            builder.AppendLine(Indenter.Indent(indentations) + "Warnings");
            builder.AppendLine(Indenter.Indent(indentations) + "--------");
        }
        #endregion

        #region method parameters header writer
        public virtual void WriteMethodParametersSectionHeader(StringBuilder builder, int indentations = 0)
        {
            builder.AppendLine(Indenter.Indent(indentations) + "Parameters");
            builder.AppendLine(Indenter.Indent(indentations) + "----------");
        }
        #endregion

        #region method returns header writer
        public virtual void WriteMethodReturnsSectionHeader(StringBuilder builder, int indentations = 0)
        {
            builder.AppendLine(Indenter.Indent(indentations) + "Returns");
            builder.AppendLine(Indenter.Indent(indentations) + "-------");
        }
        #endregion

        #region substitutions
        /// <summary>
        /// Name of the attribute that SubstituteTables sets to "yes" on each table it has
        /// rewritten, so a second pass over the same tree leaves that table alone.
        /// </summary>
        private static string tableAlreadyModifiedAttributeName = "table_already_modified";
        /// <summary>
        /// Replaces the content of each not-yet-rewritten table element with a pipe-delimited text
        /// table. Columns are padded to a common width, and a dash separator follows the first
        /// header row.
        /// </summary>
        public virtual void SubstituteTables(ref XElement xml)
        {
            // The Where filter skips tables already marked. Because table.Value replaces the
            // cells, parsing a marked table again would find no rows.
            foreach (XElement table in xml?.Descendants("table").Where(table => table.Attribute(tableAlreadyModifiedAttributeName)?.Value != "yes"))
            {
                // The leading newline makes the table start on its own line when it is embedded in
                // surrounding paragraph text.
                StringBuilder tableSB = new StringBuilder("\n");
                List<List<XElement>> tableEntries = table.ParseTable();

                // There is one width slot per column of the widest row. Shorter rows simply fill
                // fewer slots.
                int[] colWidths = new int[tableEntries.Max(x => x.Count)];

                for (int i = 0; i < tableEntries.Count; i++)
                {
                    for (int j = 0; j < tableEntries[i].Count; j++)
                    {
                        // Each column's width is the length of its longest cell text. For rows
                        // ["a","bbb"] and ["cc","d"], the widths are [2,3].
                        colWidths[j] = Math.Max(colWidths[j], tableEntries[i][j].Value.Length);
                    }
                }

                // Only one separator line is ever written, after the first row found to be a
                // header row; later header rows are printed as ordinary rows.
                bool theadPresent = false;
                foreach (List<XElement> row in tableEntries)
                {
                    List<string> rowItems = new List<string>();
                    for (int i = 0; i < row.Count; i++)
                    {
                        // Literal pipes inside a cell are escaped with a backslash so they are not
                        // read as column breaks.
                        string colValue = row[i].Value.Replace("|", "\\|");
                        rowItems.Add(colValue.PadRight(colWidths[i]));
                    }

                    // With widths [2,3], the row ["a","bbb"] becomes "| a  | bbb |".
                    tableSB.AppendLine($"| {String.Join(" | ", rowItems)} |");

                    if (!theadPresent)
                    {
                        // A row counts as a header row when its first cell carries thead="yes".
                        if (row.FirstOrDefault()?.Attribute("thead")?.Value == "yes")
                        {
                            // Each column gets width plus two dashes to cover the space on each
                            // side of the cell. Widths [2,3] give "|----|-----|".
                            tableSB.AppendLine("|" + String.Join("|", colWidths.Select(x => new String('-', x + 2))) + "|");
                            theadPresent = true;
                        }
                    }
                }
                // Setting Value discards the child elements of the table and leaves only this
                // text.
                table.Value = tableSB.ToString();
                table.SetAttributeValue(tableAlreadyModifiedAttributeName, "yes");
            }
        }
        private static string refTitleAlreadyModifiedAttributeName = "ref_title_already_modified";
        public virtual void SubstituteXRefTitle(ref XElement xml)
        {
            foreach (XElement xreftitle in xml?.Descendants("xreftitle"))
            {
                if (xreftitle.Attribute(refTitleAlreadyModifiedAttributeName)?.Value != "yes")
                {
                    xreftitle.SetValue(xreftitle.Value + ": ");
                    xreftitle.SetAttributeValue(refTitleAlreadyModifiedAttributeName, "yes");
                }
            }
        }


        private static string formulaAlreadyModifiedAttributeName = "formula_already_modified";
        /// <summary>
        /// Wraps the text of each unmarked formula element in a :math: role; for example, "x^2"
        /// becomes ":math:`x^2`".
        /// </summary>
        public virtual void SubstituteMath(ref XElement xml, Type context)
        {
            foreach (XElement formula in xml?.Descendants("formula"))
            {
                if (formula.Attribute(formulaAlreadyModifiedAttributeName)?.Value != "yes")
                {
                    formula.SetValue($":math:`{formula.Value}`");
                    formula.SetAttributeValue(formulaAlreadyModifiedAttributeName, "yes");
                }
                
            }
        }

        private static string refAlreadyModifiedAttributeName = "ref_already_modified";
        /// <summary>
        /// Resolves each unmarked ref element, by its text, into an inline reference relative to
        /// context. The order of lookups is: wrapped types (including enums), then methods, fields
        /// and properties of context, then the cross-type method search in the fallback. The first
        /// match wins and marks the element.
        /// </summary>
        public virtual void SubstituteReferences(ref XElement xml, Type context)
        {
            string contextName = CsToCClassNameAssociator.GetDocstringClassName(context);
            foreach (XElement refElement in xml?.Descendants("ref").Where(
                    refElement => refElement.Attribute(refAlreadyModifiedAttributeName)?.Value != "yes"
                ))
            {

                string refName = refElement.Value;
                // This searches every wrapped type, not just the ones related to context, so a ref
                // naming any wrapped class or enum links to it.
                Type type = TypeDiscriminator.GetWrappedTypes().FirstOrDefault(x =>
                {
                    // Enums and classes are compared by different name associators, since their
                    // documented names come from separate mappings.
                    if (x.IsEnum)
                    {
                        return CsToCEnumNameAssociator.GetDocstringEnumName(x) == refName;
                    }
                    else
                    {
                        return CsToCClassNameAssociator.GetDocstringClassName(x) == refName;
                    }

                });

                // The continue statements stop the search at the first kind of member that
                // matches. A type match therefore hides a method, field or property with the same
                // documented name.
                if (type != null)
                {
                    refElement.SetValue(InlineDocReferenceProvider.GetClassInlineDocReference(context, type));
                    refElement.SetAttributeValue(refAlreadyModifiedAttributeName, "yes");
                    continue;
                }

                // Method names are matched with context as the owning type, so methods found here
                // are those MethodEnumerator reports for context. They link to
                // methodInfo.DeclaringType, which may be a base type.
                MethodInfo methodInfo = MethodEnumerator.GetMethods(context).FirstOrDefault(x => CsToCMethodNameAssociator.GetDocstringMethodName(context, x) == refName);

                if (methodInfo != null)
                {
                    refElement.SetValue(InlineDocReferenceProvider.GetMethodInlineDocReference(context, methodInfo.DeclaringType, methodInfo));
                    refElement.SetAttributeValue(refAlreadyModifiedAttributeName, "yes");
                    continue;
                }

                // Fields and properties are matched by their own associator names, after types and
                // methods have failed.
                FieldInfo field = FieldEnumerator.GetFields(context).Where(x => CsToCClassNameAssociator.GetDocstringClassFieldName(context, x) == refName).FirstOrDefault();
                if (field != null)
                {
                    refElement.SetValue(InlineDocReferenceProvider.GetFieldInlineDocReference(context, field.DeclaringType, field));
                    refElement.SetAttributeValue(refAlreadyModifiedAttributeName, "yes");
                    continue;
                }


                PropertyInfo property = PropertyEnumerator.GetProperties(context).Where(x => CsToCClassNameAssociator.GetDocstringClassPropertyName(context, x) == refName).FirstOrDefault();
                if (property != null)
                {
                    refElement.SetValue(InlineDocReferenceProvider.GetPropertyInlineDocReference(context, property.DeclaringType, property));
                    refElement.SetAttributeValue(refAlreadyModifiedAttributeName, "yes");
                    continue;
                }

                //Fall back behavior 

                SubstituteReferencesFallbackBehavior(refElement, context);
            }
        }


        /// <summary>
        /// Looks for methods of other wrapped types whose documented name equals the ref text. It
        /// searches the assembly of context first and only then other assemblies. Every match in
        /// the winning pass is kept, so one ref can turn into several references.
        /// </summary>
        public virtual void SubstituteReferencesFallbackBehavior(XElement refElement, Type context)
        {
            string refName = refElement.Value;

            List<string> inlineRefs = new List<string>();

            // First pass: wrapped types in the same assembly as context, excluding context itself,
            // whose own members were already checked.
            foreach (Type wrappedType in TypeDiscriminator.GetWrappedTypes(context.Assembly).Where(x => x != context))
            {
                foreach (MethodInfo methodInfo in MethodEnumerator.GetMethods(wrappedType))
                {
                    if (CsToCMethodNameAssociator.GetDocstringMethodName(wrappedType, methodInfo) == refName)
                    {
                        inlineRefs.Add(InlineDocReferenceProvider.GetMethodInlineDocReference(context, wrappedType, methodInfo));
                    }
                }
            }

            // All matches are joined into one string; two methods named the same in different
            // types yield "refA, refB".
            if (inlineRefs.Any())
            {
                refElement.SetValue(String.Join(", ", inlineRefs));
                refElement.SetAttributeValue(refAlreadyModifiedAttributeName, "yes");
                return;
            }


            // Second pass, reached only when the first found nothing, so inlineRefs is still empty
            // here.
            foreach (Type wrappedType in TypeDiscriminator.GetWrappedTypes().Where(wrappedType => wrappedType.Assembly != context.Assembly))
            {
                foreach (MethodInfo methodInfo in MethodEnumerator.GetMethods(wrappedType))
                {
                    if (CsToCMethodNameAssociator.GetDocstringMethodName(wrappedType, methodInfo) == refName)
                    {
                        inlineRefs.Add(InlineDocReferenceProvider.GetMethodInlineDocReference(context, wrappedType, methodInfo));
                    }
                }
            }

            // If neither pass matches, the element keeps its original text and gets no marker. A
            // later call on the same tree will try to resolve it again.
            if (inlineRefs.Any())
            {
                refElement.SetValue(String.Join(", ", inlineRefs));
                refElement.SetAttributeValue(refAlreadyModifiedAttributeName, "yes");
                return;
            }

            
        }
        #endregion
        #region section description writers
        /// <summary>
        /// Writes a Notes section from every simplesect whose kind is not listed in
        /// accountedForSimpleSects, plus an optional API name line, and then a separate Warnings
        /// section. The whole xml subtree is searched, so the caller chooses the scope by what it
        /// passes in.
        /// </summary>
        public virtual void WriteNotes(StringBuilder builder, XElement xml, int indentations = 0, string cName = "")
        {

            // Each simplesect must have a kind attribute, since its Value is read without a null
            // check, both here and in the warnings query below.
            IEnumerable<XElement> simpleSects = xml?.Descendants("simplesect").Where(xElement => !accountedForSimpleSects.Contains(xElement.Attribute("kind").Value));
            
            // The API name line is only added when the option is on and the caller supplied a
            // non-empty name.
            bool APINamesPresent = this.IncludeAPINamesInDocstring && !string.IsNullOrEmpty(cName);

            List<string> notesLines = new List<string>();
            // A Notes header is written even when there are no simplesects, as long as an API name
            // line will follow.
            if (simpleSects.Any() | APINamesPresent)
            {
                WriteNotesHeader(builder, indentations);
                
                if (simpleSects.Count() > 1)
                {
                    foreach (XElement simpleSect in simpleSects)
                    {
                        string lineHeader = simpleSect.Attribute("kind").Value;

                        // Notes of kind "note" are printed as bare text. Any other kind is used as
                        // a label: kind "see" with text "Foo" becomes "see:  Foo".
                        if (lineHeader == "note")
                        {
                            lineHeader = "";
                        }
                        else
                        {
                            lineHeader = lineHeader + ":  ";
                        }

                        notesLines.Add(lineHeader + simpleSect.Value);
                    }
                }
                else if (simpleSects.Any())
                {
                    string lineHeader = simpleSects.First().Attribute("kind").Value;

                    if (lineHeader == "note")
                    {
                        lineHeader = "";
                    }
                    else
                    {
                        lineHeader = lineHeader + ":  ";
                    }

                    notesLines.Add(lineHeader + simpleSects.First().Value);
                }

                // The API name always comes last, after the simplesect notes.
                if (APINamesPresent)
                {
                    notesLines.Add("API Name: " + cName);
                }

                // Bullets are used only when there are two or more lines. One note plus an API
                // name gives two "- " lines, while a lone note is printed plain.
                string subBullet = notesLines.Count > 1 ? "- " : "";

                foreach (string note in notesLines)
                    builder.AppendLine(Indenter.Indent(indentations) + subBullet + note);


                // The blank line separates Notes from whatever section comes next.
                builder.AppendLine();

            }

            // Warnings are gathered separately so they get their own header, even when Notes was
            // skipped.
            IEnumerable<XElement> warningSimpleSects = xml?.Descendants("simplesect").Where(xElement => xElement.Attribute("kind").Value == "warning");

            if (warningSimpleSects.Any())
            {
                WriteWarningsHeader(builder, indentations);

                // Several warnings are bulleted; a single warning is printed without a bullet.
                if (warningSimpleSects.Count() > 1)
                {
                    foreach (XElement warningSimpleSect in warningSimpleSects)
                    {
                        builder.AppendLine(Indenter.Indent(indentations) + $"- {warningSimpleSect.Value}");
                    }
                }
                else
                {
                    builder.AppendLine(Indenter.Indent(indentations) + warningSimpleSects.First().Value);
                }
                builder.AppendLine();
            }
        }


        /// <summary>
        /// Finishes a builder as one docstring. Whitespace-only content yields "". Otherwise the
        /// text is trimmed, prefixed with the indentation once, and optionally passed through
        /// StringToDocstringProvider.
        /// </summary>
        public virtual string ConvertStringToDocstring(StringBuilder builder, int indentations = 0, bool applyStringToDocstringProvider = false)
        {
            string docstring = builder.ToString();

            // An empty result gets no indentation, so callers can test for "" to find sections
            // with nothing to say.
            if (string.IsNullOrWhiteSpace(docstring))
            {
                return "";
            }

            // Trim drops the indentation of the first line and the trailing blank lines left by
            // the section writers; the indentation is then added back exactly once.
            docstring = docstring.Trim();
            // Callers pass false when the result will be embedded in a larger docstring that is
            // converted later, so the provider is applied only once.
            return applyStringToDocstringProvider ? Indenter.Indent(indentations) + StringToDocstringProvider.GetDocstring(docstring) : Indenter.Indent(indentations) + docstring;
        }


        public virtual void SubstituteCopyright(ref XElement xml, Type context)
        {
            // The matches are copied into a list first, so removing elements does not change the
            // Descendants sequence while it is being enumerated.
            IEnumerable<XElement> toRemove = xml?.Descendants("simplesect").Where(x => x.Attribute("kind")?.Value == "copyright").ToList();
            foreach ( XElement ele in toRemove)
            {
                ele.Remove();
            }
        }

        /// <summary>
        /// Writes the brief description, then the non-empty paragraphs of the detailed description.
        /// Paragraphs holding a parameterlist are skipped, because WriteMethodParametersSection
        /// prints those. Each block is followed by a blank line. GetBriefsTuple supplies the brief
        /// and detailed elements from xml.
        /// </summary>
        public virtual void WriteBrief(StringBuilder builder, XElement xml, int indentations = 0)
        { 
            // Xref titles get their ": " suffix here, right before their text is read into the
            // output.
            SubstituteXRefTitle(ref xml);
            (XElement briefs, XElement detailedDescription) = xml.GetBriefsTuple();

            // briefFound also decides below whether a lone detailed paragraph has its first line
            // indented.
            bool briefFound = briefs != null && !string.IsNullOrWhiteSpace(briefs.Value);
            
            if (briefFound)
            {
                // The second argument of Indent says whether the first line is indented too, as in
                // the named indentFirstLine used elsewhere here.
                builder.AppendLine(briefs.Value.Trim().Indent(Indenter.Indent(indentations), true) ?? "");
                builder.AppendLine();
            }
            
            if (detailedDescription != null && !string.IsNullOrWhiteSpace(detailedDescription.Value))
            {
                // Only direct para children are read. Paragraphs that are blank, or that carry a
                // parameterlist, are dropped.
                List<XElement> detailDescriptionElements = detailedDescription.Elements("para").Where(para => !para.Descendants("parameterlist").Any()).Where(para => !string.IsNullOrWhiteSpace(para.Value)).ToList();

                if (detailDescriptionElements.Count > 0)
                {
                    // Two or more paragraphs become "- " bullets, one per paragraph.
                    if (detailDescriptionElements.Count > 1)
                    {
                        foreach (XElement para in detailDescriptionElements)
                        {
                            builder.AppendLine(("- " + para.Value.Trim()).Indent(Indenter.Indent(indentations), false));
                        }
                    }
                    else
                    {
                        // A single paragraph is printed without a bullet, with its first line
                        // indented only when no brief came before it.
                        builder.AppendLine(detailDescriptionElements.First().Value.Trim().Indent(Indenter.Indent(indentations), !briefFound));
                    }

                    builder.AppendLine();
                }
            }
        }

        /// <summary>
        /// Writes a Parameters section with one entry for each parameter that
        /// MethodParameterEnumerator reports. Each entry is matched by name against the
        /// parameteritem elements of the first parameterlist in the method XML.
        /// </summary>
        public virtual void WriteMethodParametersSection(StringBuilder builder, XElement methodXML, MethodInfo methodInfo, int indentations = 0)
        {
            // Only the first parameterlist in the whole method tree is consulted. If there is
            // none, the list is null and no parameter finds a description.
            IEnumerable<XElement> parameteritemXmlList = methodXML?.Descendants().Where(x => x.Name == "parameterlist").FirstOrDefault()?.Descendants("parameteritem");
            List<ParameterInfo> paramInfos = MethodParameterEnumerator.GetParameters(methodInfo).ToList();


            // The header depends on the reflected parameters, not on the Doxygen text, so
            // undocumented parameters still get a type-hint line.
            if (paramInfos.Any())
            {
                this.WriteMethodParametersSectionHeader(builder, indentations);

                foreach (ParameterInfo paramInfo in paramInfos)
                {
                    XElement paramXml = GetParameterXMLFromParameterInfo(paramInfo, parameteritemXmlList);
                    // An unmatched parameter is logged but still written; with paramXml null,
                    // WriteMethodParameter prints only its type line.
                    if (paramXml == null)
                    {
                        this.Log().Warn("Unable to match parameter " + paramInfo.Name + " in " + methodInfo.Name + " with parameter docstring. Check doxygen");
                    }
                    WriteMethodParameter(builder, methodXML, methodInfo, paramInfo, paramXml, includeTypeHintLine: this.IncludeMethodParameterTypeHints, indentations);
                    // With ExtraSpaceBetweenLines, each entry ends in a blank line. Otherwise a
                    // single blank line after the loop closes the section.
                    if (this.ExtraSpaceBetweenLines)
                    {
                        builder.AppendLine();
                    }
                }
                if (!this.ExtraSpaceBetweenLines)
                {
                    builder.AppendLine();
                }
            }
        }

        /// <summary>
        /// Writes a Returns section with one entry per item from GetMethodReturnDocstrings. The
        /// entries are built without StringToDocstringProvider, because GetMethodDocstring applies
        /// it once to the whole text.
        /// </summary>
        public virtual void WriteMethodReturnsSection(StringBuilder builder, XElement methodXml, MethodInfo methodInfo, int indentations = 0)
        {
            IEnumerable<(ValueTuple<string, Type, ParameterInfo> returnParamTuple, string docstring)> returnParamTupleList =
                    this.GetMethodReturnDocstrings(methodInfo, methodXml, applyStringToDocstringProvider: false, indentations);


            if (returnParamTupleList.Any())
            {
                this.WriteMethodReturnsSectionHeader(builder, indentations);

                foreach ((ValueTuple<string, Type, ParameterInfo> returnParamTuple, string docstring) in returnParamTupleList)
                {
                    // Each docstring is already trimmed and indented by ConvertStringToDocstring,
                    // so it is appended as is.
                    builder.AppendLine(docstring);

                    if (this.ExtraSpaceBetweenLines)
                    {
                        builder.AppendLine();
                    }
                }
                if (!this.ExtraSpaceBetweenLines)
                {
                    builder.AppendLine();
                }
            }
        }
        #endregion

        #region docstring generators

        /// <summary>
        /// Builds the class docstring from the brief and detailed parts of the class tree. Unlike
        /// the other getters, it rewrites refs, math and tables only inside those two parts, not in
        /// member sections elsewhere in the tree.
        /// </summary>
        public override string GetClassDocstring(Type classType, int indentations = 0)
        {
            string docstring = null;

            try
            {

                XElement doxygenTree = this.ExternalXMLDocSource.GetClassDocstring(classType, indentations);

                // A tree with no text at all yields "" rather than an attempt to write empty
                // sections.
                if (doxygenTree == null || doxygenTree.Value == "")
                {
                    return string.Empty;
                }

                // The copy is taken before GetBriefsTuple, so brief and detailed below point into
                // the copy and the rewrites leave the source untouched.
                if (this.NoOverwritingBaseXML) { 
                    doxygenTree = new XElement(doxygenTree); 
                }

                StringBuilder typeBuilder = new StringBuilder();

                (XElement brief, XElement detailed) = doxygenTree.GetBriefsTuple();
                if (this.RemoveCopyrights)
                {
                    this.SubstituteCopyright(ref doxygenTree, classType);
                }
                // All rewrites run before any writer reads .Value, since the writers only see
                // element text.
                this.SubstituteReferences(ref brief, classType);
                this.SubstituteMath(ref brief, classType);
                this.SubstituteTables(ref brief);
                this.SubstituteReferences(ref detailed, classType);
                this.SubstituteMath(ref detailed, classType);
                this.SubstituteTables(ref detailed);


                if (!this.SkipBrief)
                {
                    this.WriteBrief(typeBuilder, doxygenTree, indentations);
                }

                if (!this.SkipNotes)
                {
                    // Notes are read from the class's own detailed description, not the whole
                    // tree, which also holds the notes of its functions or members.
                    this.WriteNotes(typeBuilder, detailed, indentations, cName: CsToCClassNameAssociator.GetDocstringClassName(classType));
                }

                // This is the outermost docstring, so the provider is applied here.
                docstring = this.ConvertStringToDocstring(typeBuilder, indentations, true);
            }
            catch (Exception e)
            {
                // After a logged failure, docstring is still null and is returned as null.
                this.Log().Error(e, "Error while generating docstring for class " + classType.FullName);
            }

            return docstring;
        }

        /// <summary>
        /// Same pipeline as the other getters, but over the whole member tree, with brief and notes
        /// only. fieldInfo and propertyInfo requests both arrive here, keyed by member name and
        /// type.
        /// </summary>
        public override string GetClassMemberDocstring(Type classType, string memberName, Type memberType, int indentations = 0)
        {
            string docstring = null;

            try
            {

                XElement doxygenTree = this.ExternalXMLDocSource.GetClassMemberDocstring(classType, memberName, memberType, indentations);

                if (doxygenTree == null || doxygenTree.Value == "")
                {
                    return string.Empty;
                }

                if (this.NoOverwritingBaseXML) { 
                    doxygenTree = new XElement(doxygenTree); 
                }

                StringBuilder typeBuilder = new StringBuilder();

                if (this.RemoveCopyrights)
                {
                    this.SubstituteCopyright(ref doxygenTree, classType);
                }
                this.SubstituteReferences(ref doxygenTree, classType);
                this.SubstituteMath(ref doxygenTree, classType);
                this.SubstituteTables(ref doxygenTree);

                if (!this.SkipBrief)
                {
                    this.WriteBrief(typeBuilder, doxygenTree, indentations);
                }

                if (!this.SkipNotes)
                {
                    // No API name is passed, so the IncludeAPINamesInDocstring line never appears
                    // for members.
                    this.WriteNotes(typeBuilder, doxygenTree, indentations);
                }

                docstring = this.ConvertStringToDocstring(typeBuilder, indentations, true);
            }
            catch (Exception e)
            {
                this.Log().Error(e, "Failed to document class member {type}.{member}. Check doxygen", classType.Name, memberName);
            }

            return docstring;
        }

        /// <summary>
        /// Enum docstring with brief and notes, with rewrites applied to the whole enum tree.
        /// </summary>
        public override string GetEnumDocstring(Type enumType, int indentations = 0)
        {
            string docstring = null;

            try
            {
                XElement doxygenTree = this.ExternalXMLDocSource.GetEnumDocstring(enumType, indentations);

                if (doxygenTree == null || doxygenTree.Value == "")
                {
                    return string.Empty;
                }

                if (this.NoOverwritingBaseXML) { 
                    doxygenTree = new XElement(doxygenTree); 
                }

                StringBuilder typeBuilder = new StringBuilder();

                if (this.RemoveCopyrights)
                {
                    this.SubstituteCopyright(ref doxygenTree, enumType);
                }
                this.SubstituteReferences(ref doxygenTree, enumType);
                this.SubstituteMath(ref doxygenTree, enumType);
                this.SubstituteTables(ref doxygenTree);

                if (!this.SkipBrief)
                {
                    this.WriteBrief(typeBuilder, doxygenTree, indentations);
                }

                if (!this.SkipNotes)
                {
                    // The API name for an enum comes from the enum name associator, the same one
                    // SubstituteReferences uses to match enum refs.
                    this.WriteNotes(typeBuilder, doxygenTree, indentations, cName: CsToCEnumNameAssociator.GetDocstringEnumName(enumType));
                }

                docstring = this.ConvertStringToDocstring(typeBuilder, indentations, true);
            }
            catch (Exception e)
            {
                this.Log().Error(e, "Error while generating docstring for enum " + enumType.FullName);
            }

            return docstring;

        }

        /// <summary>
        /// Enum value docstring with brief and notes; it gets no API name line.
        /// </summary>
        public override string GetEnumValueDocstring(Type enumType, string enumValueName, int indentations = 0)
        {
            string docstring = null;

            try
            {
                XElement doxygenTree = this.ExternalXMLDocSource.GetEnumValueDocstring(enumType, enumValueName, indentations);

                if (doxygenTree == null || doxygenTree.Value == "")
                {
                    return string.Empty;
                }

                if (this.NoOverwritingBaseXML) { 
                    doxygenTree = new XElement(doxygenTree); 
                }

                StringBuilder typeBuilder = new StringBuilder();

                if (this.RemoveCopyrights)
                {
                    this.SubstituteCopyright(ref doxygenTree, enumType);
                }
                this.SubstituteReferences(ref doxygenTree, enumType);
                this.SubstituteMath(ref doxygenTree, enumType);
                this.SubstituteTables(ref doxygenTree);

                if (!this.SkipBrief)
                {
                    this.WriteBrief(typeBuilder, doxygenTree, indentations);
                }

                if (!this.SkipNotes)
                {
                    this.WriteNotes(typeBuilder, doxygenTree, indentations);
                }

                docstring = this.ConvertStringToDocstring(typeBuilder, indentations, true);
            }
            catch (Exception e)
            {
                this.Log().Error(e, $"Error while generating docstring for enum value {enumType.FullName}.{enumValueName}");
            }

            return docstring;
        }

        /// <summary>
        /// Method docstring built in this order: brief, Parameters, Returns, Notes. Each section
        /// can be turned off by its Skip flag.
        /// </summary>
        public override string GetMethodDocstring(MethodInfo methodInfo, int indentations = 0)
        {
            string docstring = null;

            try
            {

                XElement doxygenTree = this.ExternalXMLDocSource.GetMethodDocstring(methodInfo, indentations);

                if (doxygenTree == null || doxygenTree.Value == "")
                {
                    return string.Empty;
                }

                if (this.NoOverwritingBaseXML) { 
                    doxygenTree = new XElement(doxygenTree);
                }

                StringBuilder methodBuilder = new StringBuilder();

                if (this.RemoveCopyrights)
                {
                    // The declaring type is the context, so refs inside a method are resolved
                    // against the members of its own class first.
                    this.SubstituteCopyright(ref doxygenTree, methodInfo.DeclaringType);
                }
                this.SubstituteReferences(ref doxygenTree, methodInfo.DeclaringType);
                this.SubstituteMath(ref doxygenTree, methodInfo.DeclaringType);
                this.SubstituteTables(ref doxygenTree);

                if (!this.SkipBrief)
                {
                    this.WriteBrief(methodBuilder, doxygenTree, indentations: indentations);
                }

                if (!this.SkipMethodParameters)
                {
                    this.WriteMethodParametersSection(methodBuilder, doxygenTree, methodInfo, indentations);
                }

                if (!this.SkipMethodReturn)
                {
                    this.WriteMethodReturnsSection(methodBuilder, doxygenTree, methodInfo, indentations);
                }

                if (!this.SkipNotes)
                {
                    // The API name is the documented method name as given by the method name
                    // associator for the declaring type.
                    this.WriteNotes(methodBuilder, doxygenTree, indentations, cName: CsToCMethodNameAssociator.GetDocstringMethodName(methodInfo.DeclaringType, methodInfo));
                }

                docstring = this.ConvertStringToDocstring(methodBuilder, indentations, true);
            }
            catch (Exception e)
            {
                this.Log().Error(e, "Failed to document method " + methodInfo.Name + ". Check the doxygen");
            }

            return docstring;
        }

        /// <summary>
        /// Picks the parameteritem whose first parameternamelist text equals the reflected
        /// parameter name exactly. A null list, or no match, returns null.
        /// </summary>
        public virtual XElement GetParameterXMLFromParameterInfo(ParameterInfo parameterInfo, IEnumerable<XElement> parameteritemXmlList)
        {
            return parameteritemXmlList?.Where(x => x.Descendants("parameternamelist").FirstOrDefault()?.Value == parameterInfo.Name).FirstOrDefault();
        }

        /// <summary>
        /// This overload fetches the method XML itself when none is given, asking the source at
        /// indentation 0, and returns null when the source has nothing.
        /// </summary>
        public virtual XElement GetParameterXMLFromParameterInfo(MethodInfo methodInfo, ParameterInfo parameterInfo, XElement xml = null)
        {

            if (xml == null)
            {
                xml = this.ExternalXMLDocSource.GetMethodDocstring(methodInfo, 0);
            }

            if (xml == null)
            {
                return null;
            }

            IEnumerable<XElement> parameteritemXmlList = xml?.Descendants().Where(x => x.Name == "parameterlist").FirstOrDefault()?.Descendants("parameteritem");

            return GetParameterXMLFromParameterInfo(parameterInfo, parameteritemXmlList);
        }

        /// <summary>
        /// Writes one parameter entry: an optional "name : `hint`" line, then the
        /// parameterdescription text one indentation level deeper. With parameterXML null, only the
        /// header line can appear.
        /// </summary>
        public virtual void WriteMethodParameter(StringBuilder builder, XElement methodXml, MethodInfo methodInfo, ParameterInfo parameterInfo, XElement parameterXML, bool includeTypeHintLine = true, int indentations = 0)
        {

            // A null parameterInfo writes nothing at all, not even the header.
            if (parameterInfo == null)
            {
                return;
            }

            string parameterName = ParameterNamingConvention.GetName(parameterInfo);
            string typeHint = GetTypeHint(parameterInfo.ParameterType);
            string paramDescriptionHeader = $"`{typeHint}`";

            if (includeTypeHintLine)
            {
                // For a parameter named "count" whose hint is "int", this prints "count : `int`".
                builder.AppendLine(Indenter.Indent(indentations) + parameterName + " : " + paramDescriptionHeader);
            }

            
            XElement paraDescriptionXML = parameterXML?.Descendants("parameterdescription")?.FirstOrDefault();

            if (paraDescriptionXML != null)
            {
                if (this.ExtraSpaceBetweenLines)
                {
                    builder.AppendLine();
                }

                string paraDescription = paraDescriptionXML.Value;
                // This is a plain substring replace. Every occurrence of the CLR type name, even
                // inside a longer word, becomes the backticked hint used in the header.
                paraDescription = paraDescription.Replace(parameterInfo.ParameterType.Name, paramDescriptionHeader);

                // The description sits one level below the header line, and its first line is left
                // unindented.
                builder.AppendLine(paraDescription.Indent(Indenter.Indent(indentations+1), indentFirstLine: false));
            }
        }

        /// <summary>
        /// A standalone parameter docstring is the final text, so the provider is applied.
        /// </summary>
        public override string GetMethodParameterDocstring(MethodInfo methodInfo, ParameterInfo parameterInfo, int indentations = 0)
        {
            return GetMethodParameterDocstring(methodInfo, parameterInfo, true, indentations);
        }
        /// <summary>
        /// Builds the docstring for a single parameter. GetMethodReturnDocstrings also uses it for
        /// return values that are carried by parameters.
        /// </summary>
        public virtual string GetMethodParameterDocstring(MethodInfo methodInfo, ParameterInfo parameterInfo, bool applyStringToDocstringProvider, int indentations = 0)
        {
            string docstring = null;

            try
            {
                XElement methodXML = this.ExternalXMLDocSource.GetMethodDocstring(methodInfo, indentations);

                if (methodXML == null || methodXML.Value == "")
                {
                    return string.Empty;
                }
                
                // The method XML fetched just above is passed in, so the overload does not query
                // the source a second time.
                XElement paramXML = this.GetParameterXMLFromParameterInfo(methodInfo, parameterInfo, methodXML);

                if (this.NoOverwritingBaseXML)
                {
                    paramXML = new XElement(paramXML);
                }

                StringBuilder paramBuilder = new StringBuilder();
                if (this.RemoveCopyrights)
                {
                    this.SubstituteCopyright(ref paramXML, methodInfo.DeclaringType);
                }
                // Rewrites run only on the parameter element, which holds all the text that
                // WriteMethodParameter reads.
                this.SubstituteReferences(ref paramXML, methodInfo.DeclaringType);
                this.SubstituteMath(ref paramXML, methodInfo.DeclaringType);
                this.SubstituteTables(ref paramXML);

                this.WriteMethodParameter(paramBuilder, methodXML, methodInfo, parameterInfo, paramXML, includeTypeHintLine: true, indentations);
                // An undocumented parameter still yields its type line here, because
                // includeTypeHintLine is forced to true.
                docstring = this.ConvertStringToDocstring(paramBuilder, indentations, applyStringToDocstringProvider);
            }
            catch (Exception e)
            {
                this.Log().Error(e, "Failed to document parameter " + parameterInfo.Name + " of method " + methodInfo.Name + ". Check the doxygen");
            }
            return docstring;
        }

        /// <summary>
        /// Writes one return entry: an optional type line, "name : `hint`" or just "`hint`" when
        /// the name is blank, then the simplesect descriptions found in returnXML.
        /// </summary>
        public virtual void WriteMethodReturnHint(StringBuilder builder, XElement methodXml, MethodInfo methodInfo, ValueTuple<string, Type, ParameterInfo> returnVariable, XElement returnXML, bool includeTypeHintLine = true, int indentations = 0)
        {
            if (includeTypeHintLine)
            {
                string headerName = "";
                // Unnamed return values, such as a plain method result, get a header with no "name
                // : " part.
                if (!string.IsNullOrWhiteSpace(returnVariable.Item1))
                {
                    headerName = returnVariable.Item1 + " : ";
                }

                string typeHint = GetTypeHint(returnVariable.Item2);
                string paramDescriptionHeader = $"`{typeHint}`";

                builder.AppendLine(Indenter.Indent(indentations) + headerName + paramDescriptionHeader);
            }

            

            if (returnXML != null)
            {
                IEnumerable<XElement> returnSimpleSects = returnXML?.Descendants("simplesect");

                // Descriptions are indented one level deeper only when a header line sits above
                // them.
                int extraIndents = indentations;
                if (includeTypeHintLine)
                {
                    extraIndents++;

                    if (this.ExtraSpaceBetweenLines)
                    {
                        builder.AppendLine();
                    }
                }
                // A single description is printed plain; zero or several go through the loop,
                // where zero writes nothing and several become "- " bullets.
                if (returnSimpleSects != null && returnSimpleSects.Count() == 1)
                {
                    builder.AppendLine(returnSimpleSects.First().Value.Trim().Indent(Indenter.Indent(extraIndents), false));
                }
                else
                {
                    foreach (XElement descripElement in returnSimpleSects)
                    {
                        builder.AppendLine(("- " + descripElement.Value.Trim()).Indent(Indenter.Indent(extraIndents), false));
                    }
                }


            }
        }

        /// <summary>
        /// Gathers the return simplesects of the method into a new returnElements wrapper. It
        /// returns null when the variable's type is not the method's declared return type, so such
        /// variables get a type line only.
        /// </summary>
        public virtual XElement GetReturnValueXMLFromReturnValueVariable(MethodInfo methodInfo, ValueTuple<string, Type, ParameterInfo> returnVariable, XElement methodXml = null)
        {
            Type methodInfoReturnType = methodInfo?.ReturnType;

            // This check also turns away every return variable whose type differs from the
            // method's declared return type, even when it is documented.
            if (methodInfoReturnType == null || returnVariable.Item2 != methodInfoReturnType)
            {
                return null;
            }

            if (methodXml == null)
            {
                methodXml = this.ExternalXMLDocSource.GetMethodDocstring(methodInfo, 0);
            }

            // Only simplesect elements with kind "return" are collected; other kinds stay with
            // WriteNotes.
            IEnumerable<XElement> returnTags = methodXml?.Descendants().Where(x => x.Name == "simplesect" && x.Attribute("kind")?.Value == "return");

            // The wrapper gives WriteMethodReturnHint one element to search, whatever the number
            // of return tags.
            XElement returnXML = new XElement("returnElements");
            foreach(XElement returnEle in returnTags)
            {
                returnXML.Add(returnEle);
            }

            return returnXML;
        }

        /// <summary>
        /// This overload applies the provider to each entry, for callers that use the entries as
        /// final docstrings.
        /// </summary>
        public virtual IEnumerable<(ValueTuple<string, Type, ParameterInfo> returnParamTuple, string docstring)> GetMethodReturnDocstrings(MethodInfo methodInfo, XElement methodXml, int indentations = 0)
        { 
            return GetMethodReturnDocstrings(methodInfo, methodXml, true, indentations);
        }

        /// <summary>
        /// Lazy iterator that yields one (variable, docstring) pair per return value from
        /// ReturnValueEnumerator. A null or text-free method XML yields nothing. Work and
        /// exceptions happen as the caller enumerates.
        /// </summary>
        public virtual IEnumerable<(ValueTuple<string, Type, ParameterInfo> returnParamTuple, string docstring)> GetMethodReturnDocstrings(MethodInfo methodInfo, XElement methodXml, bool applyStringToDocstringProvider, int indentations = 0)
        {
            if (methodXml != null)
            {

                if (methodXml.Value == "")
                {
                    yield break;
                }


                // Each entry is (name, type, parameter); the parameter tells whether the value
                // comes back through a method parameter.
                List<(string returnName, Type returnType, ParameterInfo returnParameter)> returnTypes = ReturnValueEnumerator.GetFunctionReturnValuesWithParameters(methodInfo).ToList();

                foreach((string returnName, Type returnType, ParameterInfo returnParameter) in returnTypes)
                {
                    StringBuilder retTypeBuilder = new StringBuilder();

                    // A value is documented as a parameter when it has a parameter that is not the
                    // method's return parameter and MethodParameterEnumerator does not list it.
                    // Such a parameter is then absent from the Parameters section but still
                    // documented here.
                    if (returnParameter != null && returnParameter.Position != methodInfo.ReturnParameter.Position && !MethodParameterEnumerator.GetParameters(methodInfo).Any(p => p == returnParameter))
                    {
                        string paramDocstring = GetMethodParameterDocstring(methodInfo, returnParameter, applyStringToDocstringProvider, indentations: indentations);
                        retTypeBuilder.AppendLine(paramDocstring);
                    }
                    else
                    {
                        // The plain return value path: rewrites run on the gathered return tags,
                        // copied first when NoOverwritingBaseXML is set.
                        XElement retXml = GetReturnValueXMLFromReturnValueVariable(methodInfo, (returnName, returnType, returnParameter), methodXml);

                        if (retXml != null)
                        {
                            if (this.NoOverwritingBaseXML)
                            {
                                retXml = new XElement(retXml);
                            }
                            if (this.RemoveCopyrights)
                            {
                                this.SubstituteCopyright(ref retXml, methodInfo.DeclaringType);
                            }
                            this.SubstituteReferences(ref retXml, methodInfo.DeclaringType);
                            this.SubstituteMath(ref retXml, methodInfo.DeclaringType);
                            this.SubstituteTables(ref retXml);

                        }

                        WriteMethodReturnHint(retTypeBuilder, methodXml, methodInfo, (returnName, returnType, returnParameter), retXml, includeTypeHintLine: this.IncludeMethodParameterTypeHints, indentations);
                    }

                    // Each entry is trimmed and indented on its own, and empty entries become "".
                    string descriptionDoxygenXML = ConvertStringToDocstring(retTypeBuilder, indentations, applyStringToDocstringProvider);
                    yield return ((returnName, returnType, returnParameter), descriptionDoxygenXML);
                }
            }
        }

        /// <summary>
        /// Fetches the method XML and hands back the lazy sequence. A failure while fetching is
        /// logged, and null is returned in place of a sequence.
        /// </summary>
        public override IEnumerable<(ValueTuple<string, Type, ParameterInfo>, string)> GetMethodReturnDocstrings(MethodInfo methodInfo, int indentations = 0)
        { 
            IEnumerable<(ValueTuple<string, Type, ParameterInfo> returnParamTuple, string docstring)> documenation = null;

            try
            {

                XElement methodXml = this.ExternalXMLDocSource.GetMethodDocstring(methodInfo, indentations);
                documenation = GetMethodReturnDocstrings(methodInfo, methodXml, indentations);

            }
            catch (Exception e)
            {
                this.Log().Error(e, "Failed to document return values of method " + methodInfo.Name + ". Check the doxygen");
            }


            return documenation;
        }

        /// <summary>
        /// Returns the raw text of the source's element with no rewriting, or null when the source
        /// has none.
        /// </summary>
        public override string GetInlineRefDocstring(string refName, int indentations = 0)
        {
            return this.ExternalXMLDocSource.GetInlineRefDocstring(refName,indentations)?.Value;
        }

        /// <summary>
        /// Constructors skip the section pipeline: the source element's text is returned as is, or
        /// null.
        /// </summary>
        public override string GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, int indentations = 0, string constructorName = "")
        {
            return this.ExternalXMLDocSource.GetConstructorDocstring(classType, constructorInfo, indentations, constructorName)?.Value;
        }
        /// <summary>
        /// Fields and properties share the member pipeline, keyed by member name and declared type.
        /// </summary>
        public override string GetClassFieldDocstring(Type classType, FieldInfo fieldInfo, int indentations = 0)
        {
            return this.GetClassMemberDocstring(classType, fieldInfo.Name, fieldInfo.FieldType, indentations);
        }
        public override string GetClassPropertyDocstring(Type classType, PropertyInfo properyInfo, int indentations = 0)
        {

            return this.GetClassMemberDocstring(classType, properyInfo.Name, properyInfo.PropertyType, indentations);
        }

        /// <summary>
        /// Converts each XElement from the source into its concatenated text under the same key.
        /// Keys come from a dictionary, so Add cannot meet a duplicate.
        /// </summary>
        public override Dictionary<string, string> GetAllInlineRefsByName(int indentations = 0) 
        {

            Dictionary<string, XElement> xmlDict = this.ExternalXMLDocSource.GetAllInlineRefsByName(indentations);

            Dictionary<string, string> docstringDict = new Dictionary<string, string>();

            foreach (var kvp in xmlDict)
            {
                docstringDict.Add(kvp.Key, kvp.Value.Value);
            }

            return docstringDict;
        }
        #endregion
    }
}
