/*
 * Three modes, Or, Xor and Not, valued 0 to 2.
 */
namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
	public enum AdditionMethod
	{
		Or,
		Xor,
		Not
	}
}
