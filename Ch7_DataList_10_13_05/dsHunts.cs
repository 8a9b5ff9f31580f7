namespace Ch7_DataList_10_13_05 {
using System;
using System.Data;

/// <summary>
/// MyHunts' data set. The adapter's table mapping makes its table "Hunts" when it fills.
/// </summary>
public class dsHunts : DataSet {
}
}
