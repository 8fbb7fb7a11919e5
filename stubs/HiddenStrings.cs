// Stand-in for the strings hidden from this source: src/Exchange.cs looks them up by offset,
// and no table of them is held here, so every lookup gives empty text.
using System.Runtime.CompilerServices;

namespace NSEUtilitaire
{
	public partial class Exchange
	{
		internal static class sGvHdXNaVhESZXpnu2
		{
			internal static class L3XC2IY49iPEoJRe3g
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				internal static string gyt15abLJ0(int offset)
				{
					return string.Empty;
				}
			}
		}
	}
}
