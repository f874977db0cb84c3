/*
 * Formats numbers for display: large values are shown in units of ten thousand through two
 * assignable format strings, and any value can be shown with digit grouping and two decimals.
 */
using System.Globalization;
using System;

namespace Game.Util
{
    public class NumUtil
    {

        /// <summary>
        /// Both must be assigned before formatting values of 10000 or more, because string.Format
        /// throws on a null format.
        /// </summary>
        public static string strFormatWan;
        public static string strFormatWan1;

        /// <summary>
        ///   数字转化为中文万表示法
        /// </summary>
        public static string NumTextFormatWan(double num)
        {
            // The floor is used only for the range checks and the small-value output; the divided
            // value keeps its fraction. For example, 123456.7 passes 12.34567 to strFormatWan1,
            // and exactly 100000000 still uses strFormatWan1.
            double floor = Math.Floor(num);
            if (floor < 10000)
            {
                return floor.ToString();
            }
            if (floor > 100000000)
            {
                return string.Format(strFormatWan, (num / 10000));
            }
            return string.Format(strFormatWan1, (num / 10000));
        }

        static NumberFormatInfo nfi;

        /// <summary>
        ///   大数字浮点显示
        /// </summary>
        public static string NumTextFormatFloat(double num)
        {
            // Created once and then shared. A new NumberFormatInfo uses ',' for grouping and '.'
            // for decimals, so 1234567.891 becomes "1,234,567.89".
            if (nfi == null)
            {
                nfi = new NumberFormatInfo();
                nfi.NumberDecimalDigits = 2;
            }

            return  num.ToString("N",nfi);
        }
        
    }
}
