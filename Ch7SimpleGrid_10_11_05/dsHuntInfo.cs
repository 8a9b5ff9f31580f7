using System;
using System.Data;

namespace Ch7SimpleGrid_10_11_05
{
	/// <summary>
	/// WebForm1's data set of the chosen date's hunts. The adapter's table mapping makes its table "Hunts" when it fills.
	/// </summary>
	public class dsHuntInfo : DataSet
	{
	}
}
