/*
 * Section shapes keyed by explicit, gapped values from Invalid at -1 to ConcreteRound at 35; the
 * values 1, 3 and 4 have no member. Declaration order does not match value order, so integer casts
 * must follow these numbers.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
	internal enum StructuralSectionShapeProxy
	{
		Invalid = -1,
		NotDefined,
		RectangleParameterized = 2,
		PipeStandard = 5,
		IParallelFlange,
		ISlopedFlange,
		IWideFlange,
		CParallelFlange,
		CSlopedFlange,
		LAngle,
		RectangularBar,
		RoundBar,
		RectangleHSS,
		RoundHSS,
		ISplitParallelFlange = 17,
		ISplitSlopedFlange,
		StructuralTees,
		/// <summary>
		/// IWelded fills 16, the value left between RoundHSS at 15 and ISplitParallelFlange at 17.
		/// </summary>
		IWelded = 16,
		CProfile = 20,
		CProfileWithLips = 21,
		CProfileWithFold = 22,
		LProfile = 23,
		LProfileWithLips = 24,
		ZProfile = 25,
		ZProfileWithLips = 26,
		SigmaProfile = 27,
		SigmaProfileWithLips = 28,
		SigmaProfileWithFold = 29,
		UserDefined = 30,
		ConcreteRectangle = 31,
		ConcreteRectangleCut = 32,
		ConcreteT = 33,
		ConcreteCross = 34,
		ConcreteRound = 35
	}
}
