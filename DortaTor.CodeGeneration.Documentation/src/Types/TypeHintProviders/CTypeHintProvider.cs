/*
 * Produces type hints for target output by asking name associators: enums go through the enum
 * associator and every other type through the class associator. GetQualifiedHint gives the same
 * text as GetHint. Unlike CInlineDocReferenceProvider, nothing here is defaulted, so the class and
 * enum associators must come from the constructor arguments or be set afterwards.
 */
using System;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.CodeGeneration.Documentation.Types.TypeHintProviders
{
    public class CTypeHintProvider : ITypeHintProvider, IHasCsToCNameAssociators
    {
        public IClassDocStringNameAssociator CsToCClassNameAssociator { get; set; }
        public IMethodDocStringNameAssociator CsToCMethodNameAssociator { get; set; }
        public IEnumDocStringNameAssociator CsToCEnumNameAssociator { get; set; }

        /// <summary>
        /// Reads the holder's properties directly, so a null holder throws NullReferenceException.
        /// </summary>
        public CTypeHintProvider(IHasCsToCNameAssociators nameAssociators)
        {
            this.CsToCClassNameAssociator = nameAssociators.CsToCClassNameAssociator;
            this.CsToCEnumNameAssociator = nameAssociators.CsToCEnumNameAssociator;
            this.CsToCMethodNameAssociator = nameAssociators.CsToCMethodNameAssociator;
        }

        /// <summary>
        /// GetHint reads only the class and enum associators, so the method associator may be left
        /// null.
        /// </summary>
        public CTypeHintProvider(IClassDocStringNameAssociator classDocStringNameAssociator, IEnumDocStringNameAssociator enumDocStringNameAssociator, IMethodDocStringNameAssociator methodDocStringNameAssociator = null)
        {
            this.CsToCClassNameAssociator = classDocStringNameAssociator;
            this.CsToCEnumNameAssociator = enumDocStringNameAssociator;
            this.CsToCMethodNameAssociator = methodDocStringNameAssociator;
        }
        public string GetHint(Type type)
        {
            // A null type is rejected before any associator is touched.
            if(type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }
            // Example with the Trivial associators: enum Color gives Color, while int goes to the
            // class associator and gives Int32.
            if(type.IsEnum)
            {
                return this.CsToCEnumNameAssociator.GetDocstringEnumName(type);
            }
            else
            {
                return this.CsToCClassNameAssociator.GetDocstringClassName(type);
            }
        }
        public string GetQualifiedHint(Type type)
        {
            return GetHint(type);
        }
    }
}
