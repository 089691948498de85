using System.Linq;


public class Splitter
{
    /// <summary>
    /// This splits an array into to arrays.  The index specified is the first index to be used in the second array.
    /// (The first array will be the 'array' input, up to but not including and 'index'.
    /// This is used throughout to split the main binary into smaller portions for processing.s
    /// </summary>
    /// <param name="array">The array being split.</param>
    /// <param name="index">The index of the first element to go into the second array.</param>
    /// <param name="first">The first element to be split up to but not including 'index'.</param>
    /// <param name="second">The second element to be split from 'index' on.</param>
    public void Split<T>(T[] array, int index, out T[] first, out T[] second)
    {
        // Take and Skip clamp the index, so an index past the end gives everything in 'first' and
        // an empty 'second'. Both outputs are new arrays.
        first = array.Take(index).ToArray();
        second = array.Skip(index).ToArray();
    }

    /// <summary>
    /// This splits an array into two.  It takes the array.length and cuts it down the middle, hence the 'midpoint'.
    /// </summary>
    /// <param name="array">The array being split.</param>
    /// <param name="first">The first half of the split array.</param>
    /// <param name="second">The second half of the split array.</param>
    public void SplitMidPoint<T>(T[] array, out T[] first, out T[] second)
    {
        // Integer division puts any odd extra element in the second half, e.g. a length of 5
        // splits into 2 and 3.
        Split(array, array.Length / 2, out first, out second);
    }
}
