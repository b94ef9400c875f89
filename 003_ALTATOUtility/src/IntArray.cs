/*
 * Finds the largest value, or the smallest positive value, in an int array.
 */
namespace ALTATO.Utility
{
    public static class IntArray
    {
        /// <summary>
        /// An empty array returns 0 rather than throwing, while a null array throws when Length is
        /// read.
        /// </summary>
        public static int getMaxInt(int[] array)
        {
            int MaxValue = 0;
            if (array.Length > 0)
            {
                MaxValue = array[0];
                for (int i = 0; i < array.Length;i++ )
                {
                    if (MaxValue < array[i])
                        MaxValue = array[i];
                }
            }
            return MaxValue;
        }
        /// <summary>
        /// Zero and negative values are ignored, and 0 is returned when none are positive. For {0,
        /// 5, -2, 3}, it takes 5 at index 1, then 3 at index 3, and returns 3.
        /// </summary>
        public static int getMinInt(int[] array)
        {
            int MinValue = 0;
            if (array.Length > 0)
            {
                MinValue = array[0] > 0 ? array[0] : 0;
                for (int i = 0; i < array.Length; i++)
                {
                    if (array[i] >0)
                    {
                        if (MinValue == 0)
                            MinValue = array[i];
                        else
                        {
                            if (MinValue > 0)
                            {
                                if (MinValue > array[i])
                                {
                                    MinValue = array[i];
                                }
                            }
                        }
                        if (MinValue > array[i] && MinValue>0)
                            MinValue = array[i];
                    }
                }
            }
            return MinValue;
        }
    }
}
