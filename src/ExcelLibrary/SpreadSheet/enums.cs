/*
 * SheetType uses fixed codes 0, 2 and 6; CellFormatType members number from 0 in declaration
 * order, so inserting one renumbers all later members.
 */
namespace ExcelLibrary.SpreadSheet
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum SheetType
	{
		Worksheet = 0x00,
		Chart = 0x02,
		VisualBasicModule = 0x06,
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public enum CellFormatType
	{
		General,
		Number,
		Currency,
		Accounting,
		Date,
		Time,
		DateTime,
		Percentage,
		Fraction,
		Scientific,
		Text,
		Special,
		Custom,
	}
}
