/*
 * Provides comparers for ArrayList.Sort over Dictionary<string, int> entries, ordering by total
 * gain or by crystal price.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using TordaRo;

namespace TordaRo
{
public class ArrSorterByTotProgression : IComparer
{
    public ArrSorterByTotProgression()
    {

    }

    public int Compare(System.Object x, System.Object y)
    {
		Dictionary<string, int> arr1 = x as Dictionary<string, int>;
        Dictionary<string, int> arr2 = y as Dictionary<string, int>;
		
        int val1 = arr1["totIncrement"];
        // Compares y to x, which gives descending order by totIncrement.
        return arr2["totIncrement"].CompareTo(val1);
    }
}

public class ArrSorterByPrice : IComparer
{
    public ArrSorterByPrice()
    {
    }

    public int Compare(System.Object x, System.Object y)
    {
        Dictionary<string, int> arr1 = x as Dictionary<string, int>;
        Dictionary<string, int> arr2 = y as Dictionary<string, int>;
		
        int val1 = arr1["crystals"];
		int val2 = arr2["crystals"];
		
        // Ascending by crystals. Both comparers need each entry to be a dictionary containing the
        // key.
        return val1.CompareTo(val2);
    }
}
}
