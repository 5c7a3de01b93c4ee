/*
 * Walks an ANTLR parse tree of a C header and collects functions, typedef'd structs and enums,
 * each paired with the comment text found on the hidden token channel next to it. FunctionVisitor
 * must be given the same CommonTokenStream the parser used, because every docstring lookup goes
 * through token indexes into that stream. Its findings build up in its public lists while the base
 * traversal carries on below each node. HelperFunctions does the comment lookups and small string
 * clean-ups: comments above an item come from the tokens left of its first token, and comments
 * beside it from the tokens right of its last token. CAntlr4Visitor only gathers function
 * definition nodes, and the Parsed types are plain holders that the visitor fills.
 */
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Splat;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.CHeaderParsers.Antlr4Parsers
{
    /// <summary>
    /// Collects every function definition node in visit order and keeps the default traversal going
    /// under each node.
    /// </summary>
    [Obsolete("TODO: remove anything antlr related")]
    public class CAntlr4Visitor : CBaseVisitor<object>
    {
        /// <summary>
        /// Filled in parse order and never cleared, so visiting a second tree appends to the
        /// results of the first.
        /// </summary>
        public IList<CParser.FunctionDefinitionContext> Functions { get; } = new List<CParser.FunctionDefinitionContext>();

        public override object VisitFunctionDefinition(CParser.FunctionDefinitionContext context)
        {
            Functions.Add(context);
            return base.VisitFunctionDefinition(context);
        }
    }

    /// <summary>
    /// One function declaration as read by FunctionVisitor: the return type is a single specifier's
    /// text, and each parameter pairs its joined type specifiers (plus one [] per array dimension)
    /// with its declarator text.
    /// </summary>
    public class ParsedMethod
    {
        public string Name { get; set; }

        public string ReturnType { get; set; }

        public string Docstring { get; set; }

        public List<(string TypeToken, string IdentifierToken)> Parameters { get; set; } = new List<(string TypeToken, string IdentifierToken)>();
    }

    public class ParsedStruct
    {
        public string Name { get; set; }

        public string Docstring { get; set; }

        public List<ParsedMember> Members { get; set; } = new List<ParsedMember>();
    }

    public class ParsedEnum
    {
        public string Name { get; set; }

        public string Docstring { get; set; }

        public List<ParsedMember> Members { get; set; } = new List<ParsedMember>();
    }

    /// <summary>
    /// A value type, so a copy taken out of a Members list does not change the stored entry.
    /// </summary>
    public struct ParsedMember
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public string Docstring { get; set; }
    }

    [Obsolete("TODO: remove anything antlr related")]
    public class FunctionVisitor : CBaseVisitor<object>, IEnableLogger
    {
        /// <summary>
        /// Public fields that are filled during the visit and read afterwards by the caller; each
        /// matching node appends one entry and nothing is removed.
        /// </summary>
        public List<ParsedMethod> parsedMethods = new List<ParsedMethod>();

        public List<ParsedStruct> parsedStructs = new List<ParsedStruct>();

        public List<ParsedEnum> parsedEnums = new List<ParsedEnum>();

        /// <summary>
        /// Stays empty until Visit is called on a compilation unit; it then holds the first comment
        /// ahead of the unit's first token, or null when there is none.
        /// </summary>
        public string FileHeaderComment { get; private set; } = "";

        /// <summary>
        /// Comments live on hidden channel 1 of this stream and are located by token index, so
        /// every lookup below needs it.
        /// </summary>
        private readonly Antlr4.Runtime.CommonTokenStream _tokens;

        public FunctionVisitor(Antlr4.Runtime.CommonTokenStream tokens)
        {
            _tokens = tokens;
        }

        public override object Visit([NotNull] IParseTree tree)
        {
            // Only the root node carries the file header; calling Visit on any other subtree
            // leaves FileHeaderComment as it was.
            if (tree is CParser.CompilationUnitContext unit)
            {
                FileHeaderComment = HelperFunctions
                    .GetPreceedingComments(unit, _tokens)
                    .ToStrings()
                    .FirstOrDefault();
            }

            return base.Visit(tree);
        }

        /// <summary>
        /// Turns a top-level declaration with a parameter-shaped declarator into a ParsedMethod,
        /// e.g. "int add(int a, int b);" gives Name "add", ReturnType "int" and Parameters
        /// ("int","a"), ("int","b"); function definitions with bodies have no declaration() and are
        /// only walked.
        /// </summary>
        public override object VisitExternalDeclaration(CParser.ExternalDeclarationContext context)
        {
            if (context.declaration() is CParser.DeclarationContext decl)
            {
                var declSpecifiers = decl.declarationSpecifiers();
                string methodReturnType = null;
                if (declSpecifiers != null)
                {
                    // The return type is the first specifier that is neither a storage class nor
                    // a qualifier, so "static const int" gives "int".
                    methodReturnType = declSpecifiers
                        .declarationSpecifier()
                        .Where(specifier => specifier.storageClassSpecifier() is null && specifier.typeQualifier() is null)
                        .First()
                        .GetText();
                }
                else
                {
                    // Without specifiers there is no return type to record, so the node is only
                    // walked.
                    return base.VisitExternalDeclaration(context);
                }
                string methodName = null;
                List<(string TypeToken, string IdentifierToken)> methodParameters = null;
                // Only the first declarator is read, so "int f(void), g(int);" records f alone.
                var directDeclarator = decl.initDeclaratorList()?.initDeclarator()?.FirstOrDefault()?.declarator().directDeclarator();
                // A function declarator is a direct declarator wrapping another one (the name)
                // followed by the parameter list; a plain name such as "int x;" has no inner one
                // and is skipped.
                if (directDeclarator?.directDeclarator() != null)
                {
                    // A parenthesised name such as (*cb) puts the identifier one declarator
                    // deeper, so "int (*cb)(int);" records the name cb.
                    if (directDeclarator.directDeclarator().declarator() != null)
                    {
                        methodName = directDeclarator.directDeclarator().declarator().directDeclarator().GetText();
                    }
                    else
                    {
                        methodName = directDeclarator.directDeclarator().GetText();
                    }
                    var parameters = directDeclarator.parameterTypeList()?.parameterList().parameterDeclaration().ToList()
                        ?? new List<CParser.ParameterDeclarationContext>();

                    methodParameters = new List<(string TypeToken, string IdentifierToken)>();
                    // A declaration with no parameter list gives an empty list, so it is recorded
                    // with no parameters.
                    foreach (var p in parameters)
                    {
                        // A parameter without a declarator, such as void or an unnamed one, is skipped.
                        if (p.declarator() is null)
                        {
                            continue;
                        }

                        var declarationSpecifiers = p.declarationSpecifiers();
                        var directDeclarator2 = p.declarator().directDeclarator();

                        // All type specifiers are kept, joined by spaces, so "unsigned int x" records
                        // "unsigned int".
                        string type = string.Join(" ", declarationSpecifiers.declarationSpecifier().Where(specifier => specifier.typeSpecifier() != null).Select(specifier => specifier.GetText()));
                        // A pointer star belongs to the declarator, not the specifiers, so "char
                        // *s" records ("char", "s"); the identifier keeps its bracket text, so
                        // "int v[3]" records ("int[]", "v[3]").
                        string identifier = p.declarator().directDeclarator().GetText();

                        // Counts dimensions from the declarator nesting, e.g. "int m[2][3]" gives
                        // 2 and a type of "int[][]".
                        int arrayLength = HelperFunctions.NumberOfArrayBrackets(p.declarator().directDeclarator());
                        for (int i = 0; i < arrayLength; ++i)
                        {
                            type += "[]";
                        }

                        methodParameters.Add((type, identifier));
                    }
                }
                else
                {
                    return base.VisitExternalDeclaration(context);
                }

                // Docstring takes the last of these, which is the comment nearest above the
                // declaration.
                var comments = HelperFunctions.GetPreceedingComments(context, _tokens).ToStrings();

                var methodMetaData = new ParsedMethod()
                {
                    Name = methodName,
                    ReturnType = methodReturnType,
                    Parameters = methodParameters,
                    Docstring = comments.LastOrDefault(),
                };

                parsedMethods.Add(methodMetaData);
            }

            return base.VisitExternalDeclaration(context);
        }

        /// <summary>
        /// Records a typedef'd enum with one member per enumerator; the typedef name, not the enum
        /// tag, becomes Name, so "typedef enum { A, B } Color;" gives Color.
        /// </summary>
        public override object VisitEnumSpecifier(CParser.EnumSpecifierContext context)
        {
            var text = context.GetText();
            // Assumes the enum specifier sits three levels under a declaration specifiers node, as
            // in a typedef; any other nesting gives null here and is skipped.
            var enumDecl = context.Parent.Parent.Parent as CParser.DeclarationSpecifiersContext;
            if (enumDecl is null)
            {
                return base.VisitEnumSpecifier(context);
            }
            // In a typedef the new name is parsed as a typedefName in the last declaration
            // specifier, so that is where the name is read from.
            string enumName = enumDecl.declarationSpecifier().LastOrDefault()?.typeSpecifier()?.typedefName()?.GetText();

            // A tagged enum declared without a typedef has no typedefName at the end and is logged
            // here but not recorded.
            if (String.IsNullOrEmpty(enumName))
            {
                this.Log().Error("Failed to parse enum name from " + enumDecl.GetText());
                return base.VisitEnumSpecifier(context);
            }

            // enum doc string are only above
            var preceedingComments = HelperFunctions
                .GetPreceedingComments(enumDecl, _tokens)
                .ToStrings()
                .LastOrDefault();

            var parsedEnum = new ParsedEnum()
            {
                Name = enumName,
                Docstring = preceedingComments,
            };

            if (context.enumeratorList() != null) // can be forward declared
            {
                // Comment tokens already given to an earlier enumerator; null is stored here too
                // once a member has no comment.
                var enumComments = new HashSet<Antlr4.Runtime.IToken>();
                var enumList = context.enumeratorList().children.ToList();
                // Children alternate between enumerator and comma, so even indexes are enumerators
                // and i + 1 is the comma after one.
                for (int i = 0; i < enumList.Count; i += 2)
                {
                    var child = enumList[i] as CParser.EnumeratorContext;
                    string enumConstantName = child.enumerationConstant()?.GetText();
                    Antlr4.Runtime.IToken commentAtEndOfLine;

                    if (i + 1 < enumList.Count)
                    {
                        // enum doc string are preceeding the comma, so check to after this value
                        commentAtEndOfLine = HelperFunctions
                            .GetFollowingComments((enumList[i + 1] as Antlr4.Runtime.Tree.TerminalNodeImpl).SourceInterval.b, _tokens, true)
                            .FirstOrDefault();
                    }
                    else
                    {
                        // but last one does not have a comma so check directly after the child
                        commentAtEndOfLine = HelperFunctions
                            .GetFollowingComments(child, _tokens, true)
                            .FirstOrDefault();
                    }

                    // use preceeding if none after
                    if (commentAtEndOfLine is null || enumComments.Contains(commentAtEndOfLine))
                    {
                        commentAtEndOfLine = HelperFunctions
                            .GetPreceedingComments(child, _tokens, true)
                            .LastOrDefault();
                    }

                    // For "A, // a" followed by "B," with no comment after B, B falls back to its
                    // preceding comment, which is the same "// a" token; A already owns it, so B
                    // gets null.
                    if (!enumComments.Contains(commentAtEndOfLine))
                    {
                        enumComments.Add(commentAtEndOfLine);
                    }
                    else
                    {
                        // if retreived comment is already used, default to null
                        commentAtEndOfLine = null;
                    }

                    var metaData = new ParsedMember()
                    {
                        Name = enumConstantName,
                        Docstring = commentAtEndOfLine?.Text,
                    };

                    parsedEnum.Members.Add(metaData);
                }
            }

            // Forward declarations without an enumerator list are still recorded, with no members.
            parsedEnums.Add(parsedEnum);

            return base.VisitEnumSpecifier(context);
        }

        /// <summary>
        /// Mirrors VisitEnumSpecifier for typedef'd structs, using the same name lookup and the
        /// same comment ownership rule, with one member per struct declaration; unions are passed
        /// over.
        /// </summary>
        public override object VisitStructOrUnionSpecifier(CParser.StructOrUnionSpecifierContext context)
        {
            if (context.structOrUnion() is null || context.structOrUnion().GetText() != "struct")
            {
                return base.VisitStructOrUnionSpecifier(context);
            }

            // As with enums, a specifier that is not three levels under a declaration specifiers
            // node is skipped.
            var structDecl = context.Parent.Parent.Parent as CParser.DeclarationSpecifiersContext;
            if (structDecl is null)
            {
                return base.VisitStructOrUnionSpecifier(context);
            }
            string structName = structDecl.declarationSpecifier().LastOrDefault()?.typeSpecifier()?.typedefName()?.GetText();

            if (String.IsNullOrWhiteSpace(structName))
            {
                this.Log().Error("Failed to parse struct name from " + structDecl.GetText());
                return base.VisitStructOrUnionSpecifier(context);
            }

            var preceedingComments = HelperFunctions
                .GetPreceedingComments(structDecl, _tokens)
                .ToStrings()
                .LastOrDefault();

            var parsedStruct = new ParsedStruct()
            {
                Name = structName,
                Docstring = preceedingComments
            };

            if (context.structDeclarationList() != null)
            {
                // A trailing comment of one field that also sits above the next field stays with
                // the first field.
                var structComments = new HashSet<Antlr4.Runtime.IToken>();
                var structDeclarations = context.structDeclarationList().structDeclaration();
                for (int i = 0; i < structDeclarations.Length; ++i)
                {
                    var structDeclaration = structDeclarations[i];
                    // Only the first declarator of each declaration is named, so "int a, b;"
                    // yields one member a.
                    string name = structDeclaration.structDeclaratorList().structDeclarator().FirstOrDefault().declarator().directDeclarator().GetText();
                    // E.g. "buf[16]" becomes "buf".
                    name = name.RemoveArrayBracketsFromName();

                    // check if the comment is after the declaration
                    var commentAtEndOfLine = HelperFunctions.GetFollowingComments(structDeclaration, _tokens, true).FirstOrDefault();

                    // if no comment after, use the one above the declaration
                    if (commentAtEndOfLine is null || structComments.Contains(commentAtEndOfLine))
                    {
                        commentAtEndOfLine = HelperFunctions
                            .GetPreceedingComments(structDeclaration, _tokens, true)
                            .LastOrDefault();
                    }

                    if (!structComments.Contains(commentAtEndOfLine))
                    {
                        structComments.Add(commentAtEndOfLine);
                    }
                    else
                    {
                        // if retreived comment is already used, default to null
                        commentAtEndOfLine = null;
                    }

                    var metaData = new ParsedMember()
                    {
                        Name = name,
                        Docstring = commentAtEndOfLine?.Text,
                    };

                    parsedStruct.Members.Add(metaData);
                }
            }

            // Recorded even when the body is absent, with an empty member list.
            parsedStructs.Add(parsedStruct);

            return base.VisitStructOrUnionSpecifier(context);
        }
    }

    /// <summary>
    /// Comment lookups read hidden channel 1 and keep only tokens of the two comment types, in
    /// source order; callers take LastOrDefault for the comment nearest above and FirstOrDefault
    /// for the one nearest after.
    /// </summary>
    public static class HelperFunctions
    {
        /// <summary>
        /// These must match the token types of the lexer that produced the stream, since every
        /// lookup filters on them.
        /// </summary>
        private const int NewLineTokenType = 118;
        private const int LineDocCommentTokenType = 119;
        private const int BlockCommentTokenType = 120;

        /// <summary>
        /// Starts from the node's first token, so it finds the comments between that token and the
        /// previous on-channel token.
        /// </summary>
        public static IEnumerable<Antlr4.Runtime.IToken> GetPreceedingComments(
            Antlr4.Runtime.ParserRuleContext context,
            Antlr4.Runtime.CommonTokenStream tokens,
            bool canOnlyBeSeperatedByASingleNewLine = false)
        {
            return GetPreceedingComments(context.Start.TokenIndex, tokens, canOnlyBeSeperatedByASingleNewLine);
        }

        public static IEnumerable<Antlr4.Runtime.IToken> GetPreceedingComments(
            int index,
            Antlr4.Runtime.CommonTokenStream tokens,
            bool canOnlyBeSeperatedByASingleNewLine = false)
        {
            // GetHiddenTokensToLeft returns null rather than an empty list when there are no
            // hidden tokens, hence the check below.
            var leftChannel = tokens.GetHiddenTokensToLeft(index, 1);

            if (leftChannel != null && leftChannel.Count > 0)
            {
                if (canOnlyBeSeperatedByASingleNewLine)
                {
                    // Reversed so that index 0 is the token right before the code and FindIndex
                    // searches outward from it.
                    var reversed = leftChannel.Reverse().ToList();

                    // remove the last new line, as this could also apply to previous code lines
                    // and not only the current declaration
                    // this is okay here, because we know there is at least one new line token present
                    reversed.RemoveAt(reversed.FindIndex(c => c.Type == NewLineTokenType));

                    int newline1 = reversed.FindIndex(c => c.Type == NewLineTokenType);
                    int comment1 = reversed.FindIndex(c => c.Type == LineDocCommentTokenType || c.Type == BlockCommentTokenType);

                    if (newline1 < comment1)
                    {
                        // if the first comment is seperated from the code by more than one new line return empty
                        // comments must be no more than one newline away from the code to be considered about said code
                        return Enumerable.Empty<Antlr4.Runtime.IToken>();
                    }
                }

                // Without the flag, any number of blank lines may separate a comment from the
                // code.
                return leftChannel.Where(c => c.Type == LineDocCommentTokenType || c.Type == BlockCommentTokenType);
            }
            else
            {
                return Enumerable.Empty<Antlr4.Runtime.IToken>();
            }
        }

        public static IEnumerable<string> ToStrings(this IEnumerable<Antlr4.Runtime.IToken> tokens)
        {
            return tokens.Select(c => c.Text);
        }

        public static IEnumerable<Antlr4.Runtime.IToken> GetFollowingComments(
            Antlr4.Runtime.ParserRuleContext context,
            Antlr4.Runtime.CommonTokenStream tokens, 
            bool mustStartOnSameLine = false)
        {
            // Starts from the node's last token, so it reaches a comment placed after the closing
            // ; or } of the node.
            return GetFollowingComments(context.Stop.TokenIndex, tokens, mustStartOnSameLine);
        }

        public static IEnumerable<Antlr4.Runtime.IToken> GetFollowingComments(
            int index,
            Antlr4.Runtime.CommonTokenStream tokens, 
            bool mustStartOnSameLine = false)
        {
            var rightChannel = tokens.GetHiddenTokensToRight(index, 1);
            if (rightChannel != null && rightChannel.Count > 0)
            {
                var list = rightChannel.ToList();

                if (mustStartOnSameLine)
                {
                    // No reversal is needed because index 0 is already the token next to the code;
                    // a newline found before the first comment means the comment starts on a later
                    // line.
                    int newline1 = list.FindIndex(c => c.Type == NewLineTokenType);
                    int comment1 = list.FindIndex(c => c.Type == LineDocCommentTokenType || c.Type == BlockCommentTokenType);
                    if (newline1 < comment1)
                    {
                        return Enumerable.Empty<Antlr4.Runtime.IToken>();
                    }
                }

                return rightChannel.Where(c => c.Type == LineDocCommentTokenType || c.Type == BlockCommentTokenType);
            }
            else
            {
                return Enumerable.Empty<Antlr4.Runtime.IToken>();
            }
        }

        /// <summary>
        /// Each array dimension wraps the declarator once more with "[" as its second child;
        /// "buf[4][8]" unwraps to "buf[4]" and then to "buf", giving 2.
        /// </summary>
        public static int NumberOfArrayBrackets(CParser.DirectDeclaratorContext context)
        {
            var dcontext = context;
            int count = 0;
            while (dcontext != null &&
                   dcontext.directDeclarator() != null &&
                   dcontext.ChildCount > 1 &&
                   dcontext.children[1].GetText() == "[")
            {
                dcontext = dcontext.directDeclarator();
                ++count;
            }

            return count;
        }

        public static string RemoveArrayBracketsFromName(this String name)
        {
            // Cuts from the first [ to the last ], so "m[2][3]" becomes "m"; a name with only one
            // of the two brackets is returned unchanged.
            int openingBracketIndex = name.IndexOf('[');
            int closingBracketIndex = name.LastIndexOf(']');

            if (openingBracketIndex != -1 && closingBracketIndex != -1)
            {
                return name.Remove(openingBracketIndex, closingBracketIndex - openingBracketIndex + 1);
            }

            return name;
        }

        /// <summary>
        /// Expands each tab to the next multiple of tabSize columns, counting from the last
        /// newline; with tabSize 4, "ab" then a tab then "c" gives "ab", two spaces, then "c", and
        /// a tab at column 4 gives four spaces.
        /// </summary>
        public static string ReplaceTabsWithSpaces(this string input, int tabSize = 4)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }

            var sb = new System.Text.StringBuilder();
            // Column within the current line; it is reset after each newline so tab stops restart
            // on every line.
            int spaces = 0;

            foreach (char c in input)
            {
                if (c == '\t')
                {
                    // replace tab with spaces accross the tabSize
                    int spacesToAdd = tabSize - (spaces % tabSize);
                    sb.Append(' ', spacesToAdd);
                    spaces += spacesToAdd;
                }
                else
                {
                    sb.Append(c);

                    ++spaces;
                    if (c == '\n')
                    {
                        spaces = 0;
                    }
                }
            }

            return sb.ToString();
        }
    }
}
