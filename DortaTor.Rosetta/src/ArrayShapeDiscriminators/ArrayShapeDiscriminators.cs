using System;
using System.Linq;

namespace DortaTor.Rosetta.ArrayShapeDiscriminators
{
    public enum ArrayShapes
    {
        /// <summary>
        /// A single row of elements.
        /// </summary>
        OneDimensional,
        /// <summary>
        /// A rectangular array of rank above one.
        /// </summary>
        MultiDimensional,
        /// <summary>
        /// An array of arrays.
        /// </summary>
        Jagged,
        /// <summary>
        /// No elements.
        /// </summary>
        Empty,
    }

    /// <summary>
    /// Classifies an array for rendering.
    /// </summary>
    public interface IArrayShapeDiscriminator
    {
        /// <summary>
        /// The shape, or null when this discriminator does not recognize the array.
        /// </summary>
        ArrayShapes? GetArrayShape(Array array, Type elementType);
    }

    /// <summary>
    /// A test an array must pass to be given a shape.
    /// </summary>
    public class VerticalArrayShapeCriteria
    {
        public Func<Array, Type, bool> Matches { get; }

        public ArrayShapes Shape { get; }

        public VerticalArrayShapeCriteria(Func<Array, Type, bool> matches, ArrayShapes shape)
        {
            Matches = matches;
            Shape = shape;
        }

        private static bool NotJagged(Type elementType) => elementType == null || !elementType.IsArray;

        public static readonly VerticalArrayShapeCriteria OneDimensionNonEmpty =
            new VerticalArrayShapeCriteria((a, t) => a.Rank == 1 && a.Length > 0 && NotJagged(t), ArrayShapes.OneDimensional);

        public static readonly VerticalArrayShapeCriteria TwoDimensionNotJuggedNonEmpty =
            new VerticalArrayShapeCriteria((a, t) => a.Rank == 2 && a.Length > 0 && NotJagged(t), ArrayShapes.MultiDimensional);

        public static readonly VerticalArrayShapeCriteria ThreeDimensionNotJuggedNonEmpty =
            new VerticalArrayShapeCriteria((a, t) => a.Rank == 3 && a.Length > 0 && NotJagged(t), ArrayShapes.MultiDimensional);
    }

    public class CriteriaArrayShapeDiscriminator : IArrayShapeDiscriminator
    {
        private readonly VerticalArrayShapeCriteria _criteria;

        public CriteriaArrayShapeDiscriminator(VerticalArrayShapeCriteria criteria)
        {
            _criteria = criteria;
        }

        public ArrayShapes? GetArrayShape(Array array, Type elementType)
        {
            return _criteria.Matches(array, elementType) ? _criteria.Shape : (ArrayShapes?)null;
        }
    }

    /// <summary>
    /// The first of its discriminators that recognizes the array decides.
    /// </summary>
    public class CompositeArrayShapeDiscriminator : IArrayShapeDiscriminator
    {
        private readonly IArrayShapeDiscriminator[] _discriminators;

        public CompositeArrayShapeDiscriminator(params IArrayShapeDiscriminator[] discriminators)
        {
            _discriminators = discriminators;
        }

        public ArrayShapes? GetArrayShape(Array array, Type elementType)
        {
            return _discriminators.Select(d => d.GetArrayShape(array, elementType)).FirstOrDefault(s => s != null);
        }
    }

    /// <summary>
    /// Goes by rank and element type alone.
    /// </summary>
    public class DefaultArrayShapeDiscriminator : IArrayShapeDiscriminator
    {
        public ArrayShapes? GetArrayShape(Array array, Type elementType)
        {
            if (array.Length == 0)
            {
                return ArrayShapes.Empty;
            }
            if (elementType != null && elementType.IsArray)
            {
                return ArrayShapes.Jagged;
            }
            return array.Rank == 1 ? ArrayShapes.OneDimensional : ArrayShapes.MultiDimensional;
        }
    }
}
