/*
 * Builds the MATLAB expression that creates this enum's wrapper around one C# value. When the
 * value is null, it returns a bare C# object instead. If the swap-out discriminator flags the enum
 * type or this value, the C# object is reached indirectly and the member is found by
 * System.Enum.Parse on its name. Otherwise the member is referenced directly as FullName.value.
 */
using System;

namespace DortaTor.Morpheus.MatlabEnumWrappers;

public class MatlabEnumValueWrapper : IEnumValueWrapper
{
    private readonly Morpheus _morpheus;
    public MatlabEnumValueWrapper(Morpheus morpheus)
    {
        _morpheus = morpheus;
    }    

    public string WrapValue(Type enumTypeToWrap, string enumValue)
    {
        bool isWrappedEnum = _morpheus.WrapperSwapOutDiscriminator.shouldSwapEnumClassInterface(enumTypeToWrap);
        bool isWrappedEnumValue = _morpheus.WrapperSwapOutDiscriminator.shouldSwapEnumValueInterface(enumTypeToWrap, enumValue);

        string csValue = "";
        if (isWrappedEnum || isWrappedEnumValue)
        {
            string csEnumObject;
            if (isWrappedEnum)
            {
                csEnumObject = $"{_morpheus.PackageNameGetter.GetPackageName(enumTypeToWrap)}.morpheus_CreateCSObjectFromFullName('{enumTypeToWrap.FullName}')";
            }
            else // if isWrappedEnumValue
            {
                csEnumObject = $"{enumTypeToWrap.FullName}()";
            }

            // A null value returns the bare C# object without the MATLAB wrapper, which the enum
            // constructor stores as its inner object.
            if (enumValue == null)
            {
                return $"{csEnumObject}";
            }
            
            string getType = $"{csEnumObject}.GetType()";
            csValue = $"System.Enum.Parse({getType}, '{enumValue}')";
        }

        else
        {
            if (enumValue == null)
            {
                return $"{enumTypeToWrap.FullName}()";
            }
            csValue = $"{enumTypeToWrap.FullName}.{enumValue}";
        }

        string packageName = _morpheus.PackageNameGetter.GetPackageName(enumTypeToWrap);
        string matlabEnumName = _morpheus.EnumNamingConvention.GetName(enumTypeToWrap);

        // For example, package pkg, enum name Color and C# value Ns.Color.Red give
        // pkg.Color(Ns.Color.Red).
        return $"{packageName}.{matlabEnumName}({csValue})";
    }
}
