/*
 * Splits a dotted namespace into a linked chain of NamespaceElement nodes, one per segment, for
 * code completion. The public constructor gathers the assembly's exported types in exactly that
 * namespace and passes them down the recursion. As a result, only the last node holds Types and
 * the others leave it null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

/// <summary>
/// Utility classes for managing/storing code completion data for use in the IronPython Editor
/// </summary>
namespace DortaTor.Argo.UserControls.IronPython
{
  public class NamespaceElement
  {
    public string Element { get; private set; }
    public NamespaceElement NextElement { get; private set; }
    public bool IsLast { get; private set; }
    public IReadOnlyCollection<Type> Types { get; private set; }

    public NamespaceElement(string stringifiedNamespace, Assembly assembly)
    {
      var types =
        assembly
          .GetExportedTypes()
          .Where(t => t.Namespace == stringifiedNamespace)
          .ToList();
      
      InnerConstructor(stringifiedNamespace, assembly, types);
    }

    protected NamespaceElement(
      string stringifiedNamespace,
      Assembly assembly,
      IReadOnlyCollection<Type> types)
    {
      InnerConstructor(stringifiedNamespace, assembly, types);
    }

    private void
    InnerConstructor(
      string stringifiedNamespace,
      Assembly assembly,
      IReadOnlyCollection<Type> types)
    {
      // A string with no dot, including an empty one, ends the chain; for example, A.B.C yields A,
      // then B, then C with IsLast set.
      var offsetDelimiter = stringifiedNamespace.IndexOf('.');
      if (-1 == offsetDelimiter)
      {
        this.Element = stringifiedNamespace;
        this.IsLast = true;
        this.Types = types;

        return;
      }

      this.Element = stringifiedNamespace.Substring(0, offsetDelimiter);
      this.IsLast = false;
      this.NextElement = new NamespaceElement(
        stringifiedNamespace.Substring(offsetDelimiter + 1),
        assembly,
        types);
    }
  }

  public class NamespaceComparer : IEqualityComparer<NamespaceElement>
  {
    public bool Equals(NamespaceElement x, NamespaceElement y)
    {
      // Only the head segment is compared, so A.B and A.C count as equal.
      return x.Element == y.Element;
    }

    public int GetHashCode(NamespaceElement obj)
    {
      return obj.Element.GetHashCode();
    }
  }
}
