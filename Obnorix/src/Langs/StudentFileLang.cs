/*
 * Holds a format template reporting an invalid card number for a given line.
 */
namespace Obnorix.Langs
{
	public class StudentFileLang
	{
		public static readonly string INVALID_CARDNUM_IN_LINE = "行{0}的卡号无效,正确的卡号应为{1}位以下(含{2}位)的数字";
	}
}
