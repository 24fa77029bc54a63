/// <summary>
/// Orders BallData by radius, smallest first, for the view sort.
/// </summary>
public class SortByRadius : 
System.Collections.Generic.IComparer<BallData>
{
	public int Compare(BallData x, BallData y)
	{
		return x.radius.CompareTo(y.radius);
	}
}
