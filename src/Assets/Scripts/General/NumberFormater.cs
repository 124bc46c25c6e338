namespace Assets.Scripts.General
{
    public static class NumberFormater
    {
        /// <summary>
        /// 12345 gives "1.2万", 123456789 gives "1.2亿"; below 10000 the number stays as it is.
        /// </summary>
        public static string FormatNumber(long number)
        {
            if (number >= 100000000)
            {
                return string.Format(GameConst.StringHundredMillion, (number / 10000000) / 10f);
            }
            if (number >= 10000)
            {
                return string.Format(GameConst.StringTenThousand, (number / 1000) / 10f);
            }
            return number.ToString();
        }
    }
}
