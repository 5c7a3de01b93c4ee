/*
 * Classifies a spur as none, fundamental, image, harmonic or DC.
 */
namespace DortaTor.Shared.Analysis.Structs
{
	public enum SpurTypes { None, Fundamental, Image, Harmonic, DC }
}
