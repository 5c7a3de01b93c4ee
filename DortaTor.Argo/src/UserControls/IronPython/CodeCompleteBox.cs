/*
 * A pop-up completion list for an IronPython editor, built on WinForms. The host registers
 * callbacks, calls LetterTyped or DotCharacterTyped as the user types, then positions and shows
 * the box with ShowCodeComplete. Suggestions come from two static lists of exported types and
 * namespace roots, filled when ResolveTerm evaluates a clr.AddReference call. ResolveTerm also
 * evaluates dotted expressions against the caller's variable assignments using reflection. The
 * filter box narrows the candidate list on every text change, and key handlers move the selection,
 * accept an item through the select callback, or close the box.
 */
using DortaTor.Argo.Utilities;
using DortaTor.Argo.Windows.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace DortaTor.Argo.UserControls.IronPython
{
    public class CodeCompleteBox : UserControl
    {
        /// <summary>
        /// Candidate suggestions before the filter text is applied; LetterTyped and
        /// DotCharacterTyped rebuild it, and filterListBoxAndDisplay reads it on every filter
        /// change.
        /// </summary>
        List<CodeCompleteTerm> unfilteredItems { get; }

        /// <summary>
        /// Static, so shared by every instance; ResolveTerm adds one entry per distinct namespace
        /// of each assembly loaded through clr.AddReference.
        /// </summary>
        private static List<NamespaceElement> rootNamespaceElements { get; set; }

        /// <summary>
        /// Static list of every exported type from loaded assemblies; LetterTyped searches it by
        /// name and ResolveTerm uses it as the first-level type scope.
        /// </summary>
        private static List<Type> types { get; set; }
        /// <summary>
        /// Constructing an instance replaces both static lists with empty ones, so assemblies
        /// referenced earlier are forgotten until clr.AddReference is resolved again.
        /// </summary>
        public CodeCompleteBox()
        {
            InitializeComponent();
            types = new List<Type>();
            rootNamespaceElements = new List<NamespaceElement>();

            Hide();

            unfilteredItems = new List<CodeCompleteTerm>();
        }

        /// <summary>
        /// Called with the chosen term, which is null when nothing is selected; the int it returns
        /// is ignored here.
        /// </summary>
        private Func<CodeCompleteTerm, int> selectCurrentItemAction { get; set; }
        /// <summary>
        /// Invoked by Close so the host can give keyboard focus back to the editor.
        /// </summary>
        private Func<int> restoreFocusToEditorAction { get; set; }

        public void RegisterSelectAction(Func<CodeCompleteTerm, int> action)
        {
            selectCurrentItemAction = action;
        }

        public void RegisterRestoreFocusAction(Func<int> action)
        {
            restoreFocusToEditorAction = action;
        }

        /// <summary>
        /// Returns the term behind the first selected row, or null when no row is selected or the
        /// row is not a CodeCompleteListViewItem.
        /// </summary>
        private CodeCompleteTerm getSelectedCodeCompleteTerm()
        {
            if (this.suggestedOptionsListView.SelectedItems.Count == 0) { return null; }
            var item = this.suggestedOptionsListView.SelectedItems[0] as CodeCompleteListViewItem;
            return item?.Underlying;

        }
        public int FilterLength()
        {
            return this.filterBox.Text.Length;
        }

        public void FilterClear()
        {
            this.filterBox.Text = string.Empty;
        }

        /// <summary>
        /// Clearing the filter raises TextChanged, which refills the list before it is hidden.
        /// </summary>
        public void Close()
        {
            FilterClear();
            this.Hide();

            restoreFocusToEditorAction?.Invoke();
        }

        /// <summary>
        /// Rebuilds the candidates from root namespaces and known types whose names contain
        /// lastWord, ignoring case, and returns whether the filtered list has any rows. A null or
        /// empty word leaves the list empty, so the result is false.
        /// </summary>
        public bool LetterTyped(string lastWord)
        {
            unfilteredItems.Clear();
            // Comes after the Clear, so a refilter triggered by the text change works on an empty
            // list.
            FilterClear();

            var possibleNamespaceElements = new List<NamespaceElement>();
            if (!string.IsNullOrEmpty(lastWord))
            {
                foreach (var nameSpace in CodeCompleteBox.rootNamespaceElements)
                {
                    if (nameSpace.Element.ToLower().Contains(lastWord.ToLower()))
                    {
                        possibleNamespaceElements.Add(nameSpace);
                    }
                }

                possibleNamespaceElements = possibleNamespaceElements.Distinct().ToList();

                unfilteredItems.AddRange(possibleNamespaceElements.Select(x => new CodeCompleteTerm(x)));
                unfilteredItems.AddRange(types.Where(x => x.Name.ToLower().Contains(lastWord.ToLower())).Select(x => new CodeCompleteTerm(x)));
            }

            return filterListBoxAndDisplay();
        }

        /// <summary>
        /// Splits on splitChar except inside double-quoted text, for example a.b("x.y").c gives a,
        /// b("x.y") and c. Each quote toggles the literal state, and quote characters stay in the
        /// pieces. Empty inner pieces are kept ("a..b" gives a, empty, b), but a trailing empty
        /// piece is dropped, so "a." gives only a and an empty input gives an empty array.
        /// </summary>
        private static string[] splitStringByCharWhenNotInLiteral(string stringToSplit, char splitChar)
        {
            List<string> result = new List<string>();

            string curString = string.Empty;

            bool operationIsBusy = false;

            for (int i = 0; i < stringToSplit.Length; i++)
            {
                if ('"' == stringToSplit[i])
                {
                    operationIsBusy = !operationIsBusy;
                }

                if (splitChar == stringToSplit[i] && !operationIsBusy)
                {
                    result.Add(curString);
                    curString = string.Empty;
                }
                else
                {
                    curString += stringToSplit[i];
                }
            }

            if (!string.IsNullOrEmpty(curString))
            {
                result.Add(curString);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Convenience overload for callers that need only the value and not the matching
        /// CodeCompleteTerm.
        /// </summary>
        public static object ResolveTerm(Log log, string term, List<Tuple<string, Type, object>> variableAssignments)
        {
            CodeCompleteTerm throwAwayTerm = null;
            return ResolveTerm(log, term, variableAssignments, ref throwAwayTerm);
        }

        /// <summary>
        /// Evaluates a Python-like term in a fixed order: None, a quoted string, a boolean, a
        /// double, a hex literal, os.path.isfile, clr.AddReference, and finally a dotted chain of
        /// variables, namespaces, types and members. Each step can return a value, null, or an
        /// object[] of namespace children, and failures inside the chain are logged rather than
        /// thrown.
        /// </summary>
        public static object ResolveTerm(Log log, string term, List<Tuple<string, Type, object>> variableAssignments, ref CodeCompleteTerm codeCompleteTerm)
        {
            if (string.IsNullOrWhiteSpace(term))
            {
                return null;
            }

            term = term.Trim();

            if("none" == term.ToLower())
            {
                return null;
            }

            if (term.StartsWith("\"") && term.EndsWith("\""))
            {
                // Trims every leading and trailing quote, so the result is the inner text.
                return term.TrimStart('\"').TrimEnd('\"');
            }

            bool booleanValue = false;
            // Booleans are tried before doubles, so "True" gives a bool and not a number.
            if (Boolean.TryParse(term, out booleanValue))
            {
                return booleanValue;
            }

            double doubleValue = 0;
            // Parsed with the current culture; "0x1F" fails here and falls through to the hex
            // check below.
            if (Double.TryParse(term, out doubleValue))
            {
                return doubleValue;
            }

            if (Regex.IsMatch(term, @"^0[xX][0-9a-fA-F]+$"))
            {
                // Example: "0x1F" gives the unsigned value 31.
                return Convert.ToUInt32(term, 16);
            }

            if (term.StartsWith("os.path.isfile("))
            {
                // Strips the prefix with its opening quote and the closing quote-paren, then tests
                // whether the remaining path exists.
                return File.Exists(term.Replace("os.path.isfile(\"", string.Empty).Replace("\")", string.Empty));
            }

            if (term.StartsWith("clr.AddReference(\""))
            {
                var assemblyName = term.Replace("clr.AddReference(\"", string.Empty).Replace("\")", string.Empty);

                if (File.Exists(assemblyName))
                {
                    var assembly = Assembly.LoadFrom(assemblyName);
                    // The loaded assembly's types and namespaces are added to the static lists
                    // used by LetterTyped and by later resolutions; the term itself resolves to
                    // null.
                    CodeCompleteBox.types.AddRange(assembly.GetExportedTypes().Distinct());
                    CodeCompleteBox.rootNamespaceElements.AddRange(assembly.GetExportedTypes().Select(t => t.Namespace).Distinct().Select(x => new NamespaceElement(x, assembly)));
                }

                return null;
            }

            // Splitting outside literals keeps dots inside string arguments, as in f("a.b"),
            // within one piece.
            var termPieces = splitStringByCharWhenNotInLiteral(term, '.');
            var piecesToProcess = termPieces.Length;

            if (piecesToProcess == 0)
            {
                return null;
            }

            dynamic result = null;

            //pieces of our starting object and its public field/properties for reflection/vector resolution
            var types = CodeCompleteBox.types.ToArray();
            // Member arrays start empty and are filled only after a piece matches, so the first
            // piece can match only a variable, a root namespace or a known type.
            var methods = new MethodInfo[0];
            var properties = new PropertyInfo[0];
            var fields = new FieldInfo[0];

            var namespaceElements = CodeCompleteBox.rootNamespaceElements.ToArray();

            Type resultType = null;

            // Each piece is matched against the candidates left by the previous piece. When a
            // piece matches nothing, the scope is left unchanged, so the next piece is searched in
            // the same place and result keeps its earlier value.
            for (int iPiece = 0; iPiece < piecesToProcess; iPiece++)
            {
                bool termMatchFound = false;

                List<NamespaceElement> newNameSpaceElements = new List<NamespaceElement>();

                var piece = termPieces[iPiece];

                bool isArrayType = piece.Contains("[") && piece.EndsWith("]");
                int elementAccessIndex = 0;
                if (isArrayType)
                {
                    var arrayIndexStart = piece.IndexOf('[');
                    // Example: items[2] gives index 2. If the text between the brackets is not an
                    // int, the index stays 0.
                    int.TryParse(piece.Substring(arrayIndexStart).TrimStart('[').TrimEnd(']'), out elementAccessIndex);
                }

                var pieceWithoutArrayIndex = Regex.Replace(piece, @"\[.*\]", string.Empty);

                // Only the first variable with this name is used, because later matches are
                // skipped once termMatchFound is set.
                foreach (var variable in variableAssignments)
                {
                    if (!termMatchFound && variable.Item1 == pieceWithoutArrayIndex)
                    {
                        resultType = variable.Item2;
                        result = variable.Item3;
                        codeCompleteTerm = new CodeCompleteTerm(resultType);
                        termMatchFound = true;
                    }
                }

                // Every namespace element with this name is kept in newNameSpaceElements, so the
                // next piece searches the children of all of them.
                foreach (var element in namespaceElements)
                {
                    if (element.Element == pieceWithoutArrayIndex)
                    {
                        result = element;
                        resultType = typeof(NamespaceElement);
                        codeCompleteTerm = new CodeCompleteTerm(element);
                        termMatchFound = true;
                        newNameSpaceElements.Add(element);
                    }
                }

                foreach (var type in types)
                {
                    if (!termMatchFound)
                    {
                        // Name() matches the same as Name, but only Name() or an enum name creates
                        // an instance. For an enum the default value is its zero value.
                        if (type.Name + "()" == pieceWithoutArrayIndex || type.Name == pieceWithoutArrayIndex)
                        {
                            resultType = type;
                            termMatchFound = true;
                            codeCompleteTerm = new CodeCompleteTerm(resultType);

                            if (type.Name + "()" == pieceWithoutArrayIndex || type.IsEnum)
                            {
                                try
                                {
                                    result = Activator.CreateInstance(resultType);
                                }
                                catch (Exception exc)
                                {
                                    // If construction fails the type is still taken as the match,
                                    // and result keeps its previous value.
                                    log.LogException(exc);
                                }
                            }
                        }
                    }
                }

                foreach (var method in methods)
                {
                    // Overloads are matched by name prefix and by argument count. The first
                    // overload whose count fits wins.
                    if (!termMatchFound && pieceWithoutArrayIndex.StartsWith(method.Name + "("))
                    {
                        codeCompleteTerm = new CodeCompleteTerm(method);

                        int minParameters = 0;
                        int maxParameters = 0;

                        var parameters = method.GetParameters();
                        // Example: Foo(int a, int b = 5) gives min 1 and max 2, so both Foo(3) and
                        // Foo(3, 4) match.
                        parameters.ToList().ForEach(x => { if (!x.HasDefaultValue) { minParameters++; } maxParameters++; });

                        var parenthesisStart = pieceWithoutArrayIndex.IndexOf('(');
                        int parenStack = 0;
                        int parenStop = 0;
                        // Scans for the parenthesis that closes the first one, so nested calls in
                        // the arguments stay inside the argument text.
                        for (parenStop = parenthesisStart; parenStop < pieceWithoutArrayIndex.Length; parenStop++)
                        {
                            if ('(' == pieceWithoutArrayIndex[parenStop])
                            {
                                parenStack++;
                            }

                            if (')' == pieceWithoutArrayIndex[parenStop])
                            {
                                parenStack--;
                                if (parenStack == 0)
                                {
                                    break;
                                }
                            }
                        }

                        // Empty parentheses give an empty string, which splits into zero
                        // arguments.
                        var methodParameters = splitStringByCharWhenNotInLiteral(pieceWithoutArrayIndex.Substring(parenthesisStart + 1, parenStop - parenthesisStart - 1), ',');


                        if (minParameters <= methodParameters.Length &&
                            maxParameters >= methodParameters.Length)
                        {
                            resultType = method.ReturnType;
                            termMatchFound = true;

                            try
                            {
                                object[] parameterValues = new object[parameters.Length];

                                for (int i = 0; i < methodParameters.Length; i++)
                                {
                                    // Each argument is resolved recursively, and IConvertible
                                    // targets are converted. For example "3" resolves to the
                                    // double 3.0 and becomes Int32 3 for an int parameter.
                                    if (parameters[i].ParameterType.GetInterfaces().Contains(typeof(IConvertible)))
                                    {
                                        parameterValues[i] = Convert.ChangeType(ResolveTerm(log, methodParameters[i], variableAssignments), parameters[i].ParameterType);
                                    }
                                    else
                                    {
                                        parameterValues[i] = ResolveTerm(log, methodParameters[i], variableAssignments);
                                    }
                                }

                                // Parameters with no argument supplied receive their declared
                                // defaults, which the min and max check guarantees they have.
                                for (int j = methodParameters.Length; j < parameters.Length; j++)
                                {
                                    parameterValues[j] = parameters[j].DefaultValue;
                                }

                                // The previous piece's value is the target, so a static method is
                                // called with the type-only result, which is null.
                                result = method.Invoke(result, parameterValues);

                                // Tracks the runtime type of the returned value, and becomes null
                                // when the call returns null.
                                resultType = result?.GetType();
                            }
                            catch (Exception exc)
                            {
                                log.LogException(exc);
                            }
                        }
                    }
                }

                foreach (var property in properties)
                {
                    if (!termMatchFound && property.Name == pieceWithoutArrayIndex)
                    {
                        codeCompleteTerm = new CodeCompleteTerm(property);

                        resultType = property.PropertyType;
                        termMatchFound = true;
                        try
                        {
                            result = property.GetValue(result);
                            // If the value is null, GetType throws and is logged, and resultType
                            // keeps the declared property type.
                            resultType = result.GetType();
                        }
                        catch (Exception exc)
                        {
                            log.LogException(exc);
                        }
                    }
                }

                foreach (var field in fields)
                {
                    if (!termMatchFound && field.Name == pieceWithoutArrayIndex)
                    {
                        codeCompleteTerm = new CodeCompleteTerm(field);

                        resultType = field.FieldType;
                        termMatchFound = true;
                        try
                        {
                            result = field.GetValue(result);
                            // As with properties, a null value leaves resultType at the declared
                            // field type.
                            resultType = result.GetType();
                        }
                        catch (Exception exc)
                        {
                            log.LogException(exc);
                        }
                    }
                }

                if (termMatchFound)
                {
                    // handle array access
                    if (isArrayType)
                    {
                        //could be indexing using the generic syntax
                        bool customIndexing = false;
                        // Arrays use their element type, and generic types use their first type
                        // argument, for example List<string> gives string and Dictionary<K,V>
                        // gives K.
                        if (null != resultType.GetElementType())
                        {
                            resultType = resultType.GetElementType();
                            customIndexing = true;
                        }
                        else if (resultType.GetGenericArguments().Length > 0)
                        {
                            resultType = resultType.GetGenericArguments()[0];
                            customIndexing = true;
                        }

                        if (customIndexing)
                        {
                            try
                            {
                                // Indexes through dynamic binding, so any indexer that accepts an
                                // int works; failures are logged and result stays the whole
                                // collection.
                                result = result[elementAccessIndex];
                                resultType = result.GetType();
                            }
                            catch (Exception exc)
                            {
                                log.LogException(exc);
                            }
                        }
                    }

                    // Narrows the scope for the next piece to the children of the namespaces just
                    // matched and to members of the resolved type.
                    namespaceElements = newNameSpaceElements.Select(x => x.NextElement).Where(x=>x != null).ToArray();
                    types = newNameSpaceElements.Select(x => x.Types).Where(x => x != null).SelectMany<IReadOnlyCollection<Type>, Type>(x=> x).ToArray();
                    methods = resultType?.GetMethods() ?? new MethodInfo[0];
                    properties = resultType?.GetProperties() ?? new PropertyInfo[0];
                    fields = resultType?.GetFields() ?? new FieldInfo[0];
                }
            }

            // A chain that ends on a namespace returns its child namespaces and types as one
            // object[] instead of the element itself.
            if(typeof(NamespaceElement)  == resultType)
            {
                var list = new List<object>();
                list.AddRange(namespaceElements);
                list.AddRange(types);

                return list.ToArray();
            }

            return result;
        }

        /// <summary>
        /// Lists what can follow a dot after lastWord. Namespace results offer their children.
        /// Other values offer only the properties, fields and methods declared directly on their
        /// runtime type, because inherited members fail the DeclaringType check. A null result
        /// offers nothing.
        /// </summary>
        public bool DotCharacterTyped(Log log, string lastWord, List<Tuple<string, Type, object>> variableAssignments)
        {
            unfilteredItems.Clear();
            FilterClear();

            object result = ResolveTerm(log, lastWord, variableAssignments);
            if (null != result)
            {
                // Catches the object[] of namespace children. Any other object[] also comes here,
                // and elements that are neither namespaces nor types are skipped.
                if (typeof(object) == result.GetType().GetElementType())
                {
                    var resultArray = result as object[];
                    foreach (var element in resultArray)
                    {
                        if (element is NamespaceElement)
                        {
                            unfilteredItems.Add(new CodeCompleteTerm(element as NamespaceElement));
                        } else if(element is Type)
                        {
                            unfilteredItems.Add(new CodeCompleteTerm(element as Type));
                        }
                    }
                }
                else
                {
                    var Properties = result.GetType().GetProperties().Where(x => x.DeclaringType.Equals(x.ReflectedType));
                    var Fields = result.GetType().GetFields().Where(x => x.DeclaringType.Equals(x.ReflectedType));
                    var Methods = result.GetType().GetMethods().Where(x => x.DeclaringType.Equals(x.ReflectedType));

                    unfilteredItems.AddRange(Properties.Select(x => new CodeCompleteTerm(x)));
                    unfilteredItems.AddRange(Fields.Select(x => new CodeCompleteTerm(x)));
                    unfilteredItems.AddRange(Methods.Select(x => new CodeCompleteTerm(x)));
                }
            }

            return filterListBoxAndDisplay();
        }

        /// <summary>
        /// Keeps terms containing the filter text, ignoring case, and drops any term containing
        /// either of two fixed substrings. It then removes duplicates with CodeCompleteComparer,
        /// sorts by CodeCompleteTerm's own ordering, refills the list and selects the first row. It
        /// returns false when the list ends up empty.
        /// </summary>
        private bool filterListBoxAndDisplay()
        {
            List<CodeCompleteTerm> filteredItems = new List<CodeCompleteTerm>();
            this.unfilteredItems.ForEach(x =>
            {
                if (!x.SuggestionTerm.Contains("ContextVariable") && !x.SuggestionTerm.Contains("erpcgen") &&
                    x.SuggestionTerm.ToLower().Contains(this.filterBox.Text.ToLower()))
                {
                    filteredItems.Add(x);
                }
            });


            filteredItems = filteredItems.Distinct(new CodeCompleteComparer()).ToList();
            filteredItems.Sort();

            suggestedOptionsListView.Items.Clear();
            var itemCollection = suggestedOptionsListView.Items;
            var toAdd = filteredItems.Select(x => new CodeCompleteListViewItem(x)).ToArray();
            itemCollection.AddRange(toAdd);

            return SelectFirstItem();
        }

        /// <summary>
        /// Places the box 12 pixels right of the caret point. When the box does not fit below, it
        /// moves up, and the list goes above the filter box.
        /// </summary>
        public void ShowCodeComplete(Point currentPosition)
        {
            const int CODE_COMPLETE_BOX_OFFSET = 12;
            currentPosition.X += CODE_COMPLETE_BOX_OFFSET;

            const int CODE_COMPLETE_FILTER_BOX_HEIGHT = 25;
            if(this.Height > this.Parent.Height - currentPosition.Y)
            {
                // Example: parent height 400, Y 350, box height 113. Since 113 > 50, the new Y is
                // 350 − 113 + 25 = 262 and the splitter sits at 88.
                currentPosition.Y = currentPosition.Y - this.Height + CODE_COMPLETE_FILTER_BOX_HEIGHT;

                splitContainer1.Panel1.Controls.Remove(this.filterBox);
                splitContainer1.Panel2.Controls.Remove(this.suggestedOptionsListView);

                splitContainer1.Panel1.Controls.Add(this.suggestedOptionsListView);
                splitContainer1.Panel2.Controls.Add(this.filterBox);

                splitContainer1.SplitterDistance = this.Height - CODE_COMPLETE_FILTER_BOX_HEIGHT;
            }
            else
            {
                splitContainer1.Panel1.Controls.Remove(this.suggestedOptionsListView);
                splitContainer1.Panel2.Controls.Remove(this.filterBox);

                splitContainer1.Panel1.Controls.Add(this.filterBox);
                splitContainer1.Panel2.Controls.Add(this.suggestedOptionsListView);

                splitContainer1.SplitterDistance = CODE_COMPLETE_FILTER_BOX_HEIGHT;
            }

            this.Location = currentPosition;

            this.BringToFront();
            this.Show();
            this.Focus();

            this.suggestedOptionsListView.Columns.Clear();
            const int ICON_SIZE = 21;
            // One unlabeled column spans the width minus 21 pixels, leaving room beside the row
            // icon.
            this.suggestedOptionsListView.Columns.Add("", this.Width - ICON_SIZE);


            // Focus ends on the filter box so typed characters narrow the list, and its KeyDown
            // handler drives navigation.
            this.filterBox.Focus();
        }

        private bool SelectFirstItem()
        {
            if (this.suggestedOptionsListView.Items.Count == 0) { return false; }
            this.suggestedOptionsListView.Items[0].Selected = true;
            return true;
        }

        /// <summary>
        /// Stops at the last row. EnsureVisible scrolls the list so the new selection is shown.
        /// </summary>
        private void IncrementSelection()
        {
            if (this.suggestedOptionsListView.SelectedItems.Count == 0) { return; }
            if (this.suggestedOptionsListView.SelectedItems[0].Index == this.suggestedOptionsListView.Items.Count - 1) { return; }

            this.suggestedOptionsListView.Items[this.suggestedOptionsListView.SelectedItems[0].Index + 1].Selected = true;
            this.suggestedOptionsListView.EnsureVisible(this.suggestedOptionsListView.SelectedItems[0].Index);

        }

        /// <summary>
        /// Stops at the first row, mirroring IncrementSelection.
        /// </summary>
        private void DecrementSelection()
        {
            if (this.suggestedOptionsListView.SelectedItems.Count == 0) { return; }
            if (this.suggestedOptionsListView.SelectedItems[0].Index == 0) { return; }

            this.suggestedOptionsListView.Items[this.suggestedOptionsListView.SelectedItems[0].Index - 1].Selected = true;
            this.suggestedOptionsListView.EnsureVisible(this.suggestedOptionsListView.SelectedItems[0].Index);
        }

        /// <summary>
        /// KeyDown on the filter box runs before the key edits the text, so Back or Delete closes
        /// the box only when the filter was already empty.
        /// </summary>
        private void CheckKeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                if (0 == FilterLength())
                {
                    Close();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (this.Visible)
                {
                    DecrementSelection();
                    // Marking the key handled keeps Up and Down from moving the caret in the
                    // filter box.
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.Visible)
                {
                    IncrementSelection();
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Space)
            {
                // Return, Tab and Space accept the current selection, which may be null. The key
                // still reaches the filter box.
                selectCurrentItemAction?.Invoke(getSelectedCodeCompleteTerm());
            }
            else if (e.KeyCode == Keys.OemPeriod)
            {
                // A period is kept out of the filter box when the filter text already equals the
                // selected row's text.
                if (0 < this.suggestedOptionsListView.SelectedItems.Count &&
                    this.filterBox.Text == this.suggestedOptionsListView.SelectedItems[0].Text)
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Every filter edit, including clears from FilterClear, refilters the current candidates.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            filterListBoxAndDisplay();
        }

        private void suggestedOptionsListView_DoubleClick(object sender, EventArgs e)
        {
            selectCurrentItemAction?.Invoke(getSelectedCodeCompleteTerm());
        }

        private void suggestedOptionsListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                selectCurrentItemAction?.Invoke(getSelectedCodeCompleteTerm());
            }
        }

        /// <summary>
        /// Owns the image list so Dispose releases it with the control.
        /// </summary>
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private TextBox filterBox;
        private ListView suggestedOptionsListView;
        private ImageList codeCompleteItemTypeIconList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a horizontal split with the 25-pixel filter box on top and a single-select,
        /// header-less details list below. It wires the key, text and double-click handlers and
        /// loads five row icons from the resource stream.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CodeCompleteBox));
            this.splitContainer1 = new SplitContainer();
            this.filterBox = new TextBox();
            this.suggestedOptionsListView = new ListView();
            this.codeCompleteItemTypeIconList = new ImageList(this.components);
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Margin = new Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.filterBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.suggestedOptionsListView);
            this.splitContainer1.Size = new Size(291, 113);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // filterBox
            // 
            this.filterBox.Dock = DockStyle.Fill;
            this.filterBox.Location = new Point(0, 0);
            this.filterBox.Margin = new Padding(2);
            this.filterBox.Name = "filterBox";
            this.filterBox.Size = new Size(291, 20);
            this.filterBox.TabIndex = 0;
            this.filterBox.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.filterBox.KeyDown += new KeyEventHandler(this.CheckKeyPress);
            // 
            // suggestedOptionsListView
            // 
            this.suggestedOptionsListView.Dock = DockStyle.Fill;
            this.suggestedOptionsListView.FullRowSelect = true;
            this.suggestedOptionsListView.HeaderStyle = ColumnHeaderStyle.None;
            this.suggestedOptionsListView.HideSelection = false;
            this.suggestedOptionsListView.Location = new Point(0, 0);
            this.suggestedOptionsListView.Margin = new Padding(2);
            this.suggestedOptionsListView.MultiSelect = false;
            this.suggestedOptionsListView.Name = "suggestedOptionsListView";
            this.suggestedOptionsListView.Size = new Size(291, 86);
            this.suggestedOptionsListView.SmallImageList = this.codeCompleteItemTypeIconList;
            this.suggestedOptionsListView.TabIndex = 0;
            this.suggestedOptionsListView.UseCompatibleStateImageBehavior = false;
            this.suggestedOptionsListView.View = View.Details;
            this.suggestedOptionsListView.DoubleClick += new EventHandler(this.suggestedOptionsListView_DoubleClick);
            this.suggestedOptionsListView.KeyDown += new KeyEventHandler(this.suggestedOptionsListView_KeyDown);
            // 
            // codeCompleteItemTypeIconList
            // 
            this.codeCompleteItemTypeIconList.ImageStream = ((ImageListStreamer)(resources.GetObject("codeCompleteItemTypeIconList.ImageStream")));
            this.codeCompleteItemTypeIconList.TransparentColor = Color.Transparent;
            this.codeCompleteItemTypeIconList.Images.SetKeyName(0, "n-icon.png");
            this.codeCompleteItemTypeIconList.Images.SetKeyName(1, "t-icon.png");
            this.codeCompleteItemTypeIconList.Images.SetKeyName(2, "p-icon.png");
            this.codeCompleteItemTypeIconList.Images.SetKeyName(3, "f-icon.png");
            this.codeCompleteItemTypeIconList.Images.SetKeyName(4, "m-icon.png");
            // 
            // CodeCompleteBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new Padding(2);
            this.Name = "CodeCompleteBox";
            this.Size = new Size(291, 113);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
