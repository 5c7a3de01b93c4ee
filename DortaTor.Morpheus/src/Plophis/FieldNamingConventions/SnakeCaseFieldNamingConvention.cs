/*
 * Names generated Python fields by converting the .NET field name with ToSnakeCase.
 */
using System.Reflection;
using DortaTor.CodeGeneration.Strings;


namespace DortaTor.Plophis.FieldNamingConventions
{
    public class SnakeCaseFieldNamingConvention : IFieldNamingConvention
    {
        public string GetName(FieldInfo @field) => field.Name.ToSnakeCase();
    }
}
