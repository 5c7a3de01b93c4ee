/*
 * Turns reflected namespaces, types, properties, fields and methods into code-completion entries,
 * each holding list text, inserted text, a tooltip and a kind. The comparer treats entries with
 * the same list text as equal, and the list view item keeps its entry for later lookup. CompareTo
 * orders entries by their list text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.IronPython
{
  internal class CodeCompleteComparer : IEqualityComparer<CodeCompleteTerm>
  {
    public bool Equals(CodeCompleteTerm x, CodeCompleteTerm y)
    {
      // Method overloads with identical parameter text collapse into one entry. Overloads with
      // different parameters stay distinct because the list text includes the parameter list.
      return x.SuggestionTerm == y.SuggestionTerm;
    }

    public int GetHashCode(CodeCompleteTerm obj)
    {
      return obj.SuggestionTerm.GetHashCode();
    }
  }

  internal class CodeCompleteListViewItem : ListViewItem
  {
    public CodeCompleteTerm Underlying { get; }

    public CodeCompleteListViewItem(CodeCompleteTerm term) :
      base(term.SuggestionTerm, (int) term.Type)
    {
      this.Underlying = term;
    }
  }

  public class CodeCompleteTerm : IComparable<CodeCompleteTerm>
  {
    #region Terms
    public CodeCompleteTermType Type { get; }
    public string SuggestionTerm { get; }
    public string AutoFillTerm { get; }
    public string ToolTip { get; }
    #endregion

    public CodeCompleteTerm(NamespaceElement namespaceToken)
    {
      this.Type = CodeCompleteTermType.NamespaceToken;
      this.SuggestionTerm = namespaceToken.Element;
      this.AutoFillTerm = namespaceToken.Element;
      this.ToolTip = $"Namespace token: {namespaceToken.Element}";
    }

    public CodeCompleteTerm(Type classType)
    {
      this.Type = CodeCompleteTermType.ClassType;
      this.SuggestionTerm = classType.Name;
      this.AutoFillTerm = classType.Name;
      this.ToolTip =
        $"Class type: {TypeDescriptor(classType)}\nIn assembly: {classType.Assembly.FullName}";
    }

    public CodeCompleteTerm(PropertyInfo propertyInfo)
    {
      this.Type = CodeCompleteTermType.Property;
      this.SuggestionTerm = propertyInfo.Name;
      this.AutoFillTerm = propertyInfo.Name;
      // Tooltips name the class by ReflectedType, the type the member was obtained through, along
      // with that assembly's full display name.
      this.ToolTip =
        $"Property: {propertyInfo.Name}\n" +
        $"Property type: {TypeDescriptor(propertyInfo.PropertyType)}\n" +
        $"In class: {propertyInfo.ReflectedType.FullName}\n" +
        $"In assembly: {propertyInfo.ReflectedType.Assembly.FullName}";
    }

    public CodeCompleteTerm(FieldInfo fieldInfo)
    {
      this.Type = CodeCompleteTermType.Field;
      this.SuggestionTerm = fieldInfo.Name;
      this.AutoFillTerm = fieldInfo.Name;
      this.ToolTip = fieldInfo.ReflectedType.FullName + "." + fieldInfo.Name;
      this.ToolTip =
        $"Field: {fieldInfo.Name}\n" +
        $"Field type: {TypeDescriptor(fieldInfo.FieldType)}\n" +
        $"In class: {fieldInfo.ReflectedType.FullName}\n" +
        $"In assembly: {fieldInfo.ReflectedType.Assembly.FullName}";
    }

    public CodeCompleteTerm(MethodInfo methodInfo)
    {
      this.Type = CodeCompleteTermType.Method;

      // The list text shows parameter types and names, while the inserted text stops at the open
      // parenthesis. For example, Foo(int a, string b) lists as Foo(Int32 a, String b) and inserts
      // Foo(.
      var parameters = methodInfo.GetParameters();
      var paramString =
        string.Join(", ", parameters.Select(p => p.ParameterType.Name + " " + p.Name));
      this.SuggestionTerm = methodInfo.Name + "(" + paramString + ")";
      this.AutoFillTerm = methodInfo.Name + "(";

      this.ToolTip =
        $"Method: {this.SuggestionTerm}\n" +
        $"In class: {methodInfo.ReflectedType.FullName}\n" +
        $"In assembly: {methodInfo.ReflectedType.Assembly.FullName}\n" +
        $"Returns type: {TypeDescriptor(methodInfo.ReturnType)}";
    }

    public int CompareTo(CodeCompleteTerm other)
    {
      // String.CompareTo is culture-sensitive, so the sort order can vary with the current
      // culture.
      return this.SuggestionTerm.CompareTo(other.SuggestionTerm);
    }

    private static string
    TypeDescriptor(Type type)
    {
      var classPortion = type.Name;
      // Trim off the generic count marker if it's present
      if (classPortion.Contains('`'))
      {
        classPortion = classPortion.Substring(0, classPortion.IndexOf("`"));
      }

      // Generic arguments are appended by their short names, so Dictionary`2 over string and int
      // reads Dictionary<String, Int32>.
      var genericPortion =
        type.GetGenericArguments().Count() > 0
          ? "<" + string.Join(", ", type.GetGenericArguments().Select(x => x.Name)) + ">"
          : "";
      return (classPortion + genericPortion);
    }
  }
}
