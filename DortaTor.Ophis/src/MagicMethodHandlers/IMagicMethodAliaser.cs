/*
 * Writes an alias function for a method into a builder and returns a string.
 */
using System;
using System.Reflection;
using System.Text;
namespace DortaTor.Ophis.MagicMethodHandlers;

public interface IMagicMethodAliaser {
    string WriteAliasFunction(StringBuilder builder, MethodInfo method, Type type, int indents);
}
