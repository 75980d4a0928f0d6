/*
 * Converts a decimal amount into uppercase Chinese financial numerals. The number is formatted
 * into comma-separated four-digit groups, each digit is spelled with its place unit, and each
 * group is spelled with its group unit. The two fractional digits become 角 and 分, and repeated
 * string replacements then strip redundant zeros and units. Negative amounts are converted by
 * magnitude and prefixed with 负.
 */
using System;
using System.Text;
 
 
namespace SeldaVo
{
    public class ToChineseValue
    {
        /// <summary>
        /// Enum member names serve as output text: casting a digit 0–9 to this enum and calling
        /// ToString yields its numeral.
        /// </summary>
        enum  chineseChar{ 零, 壹, 贰, 叁, 肆, 伍, 陆, 柒, 捌, 玖 };
        /// <summary>
        /// Values start at 1 so that a digit's distance from the right end of its group (1 for the
        /// last digit) maps to 个, 拾, 佰, 仟.
        /// </summary>
        enum  charValue{ 个 = 1, 拾, 佰, 仟 };
        enum  groupUnit{ 元 = 1, 万, 亿, 兆, 京, 垓, 秭, 穰 };
        enum  afterPoint { 角, 分 };

        public ToChineseValue()
		{
		}
 
        public string toChineseChar(decimal d)
        {
            decimal f = 0;
            // f keeps the original value only when it is negative and stays 0 otherwise, so the
            // sign check at the end adds 负 just for negative input.
            if (d < 0)
            {
                f = d;
                d = -d;
            }
 
            string rtn = "";
            string rtnafterPoint = "";
 
            // A newly constructed NumberFormatInfo is culture-independent, so the decimal
            // separator is '.', which the split below relies on.
            System.Globalization.NumberFormatInfo nf = new System.Globalization.NumberFormatInfo(); 
            nf.CurrencyDecimalDigits = 2; 
            nf.CurrencySymbol = ""; 
            // Groups of four digits match the Chinese units: each comma-separated group takes 元,
            // 万, 亿, 兆 and so on by its position from the right, e.g. 123456789.5 formats as
            // "1,2345,6789.50".
            nf.CurrencyGroupSizes = new int[] { 4, 4, 4, 4 }; 
            nf.CurrencyGroupSeparator = ","; 

            string s = d.ToString("c",nf);
            string[] dString = s.Split('.');
            char[] charString = dString[1].ToCharArray();

            // A zero integer part leaves rtn empty, so 0.05 yields only 零角伍分.
            if (Convert.ToDecimal(dString[0].ToString()) == 0)
                rtn = "";
            else
            {
                string[] dString1 = dString[0].ToString().Split(',');
                int num = dString1.Length;
                char[][] charString1 = new char[num][];  
                for(int i=0;i<dString1.Length;i++)
                {
                    charString1[i] = dString1[i].ToCharArray();
                }
                for (int j = 0; j < num; j++)
                {
                    for (int a = 0; a < charString1[j].Length; a++)
                    {

                        rtn = rtn + ((chineseChar)(int.Parse(charString1[j][a].ToString()))).ToString();
                        rtn = rtn + ((charValue)(charString1[j].Length - a)).ToString(); //charValue数组个拾佰仟，充值单位
                    }
                    // Eight group units cover the 29 integer digits a decimal can hold.
                    rtn = rtn + ((groupUnit)(charString1.Length- j)).ToString();
                }

            } 

            // Whole amounts end in 整. When both parts are zero, the loop builds 零角零分, which the
            // inner replacement turns into 零元, the result for 0.
            if (Convert.ToDecimal(dString[1].ToString()) == 0 && Convert.ToDecimal(dString[0].ToString()) != 0)
                rtnafterPoint = "整";
            else
            {
                // CurrencyDecimalDigits of 2 guarantees two fractional digits; m selects 角 then 分.
                for (int m = 0; m < 2; m++)
                {
                    int chardata = int.Parse(charString[m].ToString());
                    rtnafterPoint = rtnafterPoint + ((chineseChar)chardata).ToString();
                    rtnafterPoint = rtnafterPoint + ((afterPoint)m).ToString();
                    if (chardata == 0)
                    {
                        StringBuilder nSb2 = new StringBuilder(rtnafterPoint);
                        rtnafterPoint = nSb2.Replace("零零", "零").ToString();
                        rtnafterPoint = nSb2.Replace("零角零分", "零元").ToString();
                    }
                }
            }

            StringBuilder nSb = new StringBuilder(rtn);
            //替换字符
            for (int i = 0; i < 4; i++)
            {
                rtn = nSb.Replace("个", "").ToString();
                rtn = nSb.Replace("零元", "元").ToString();
                rtn = nSb.Replace("零万", "万").ToString();
                // 亿万 appears once an all-zero 万 group has shrunk to a bare 万; for 100000000 this
                // yields 壹亿元 on the third pass.
                rtn = nSb.Replace("亿万", "亿").ToString();
                rtn = nSb.Replace("零亿", "亿").ToString();
                rtn = nSb.Replace("兆亿", "兆").ToString();
                rtn = nSb.Replace("零兆", "兆").ToString();
                rtn = nSb.Replace("京兆", "京").ToString();
                rtn = nSb.Replace("零京", "京").ToString();
                rtn = nSb.Replace("垓京", "垓").ToString();
                rtn = nSb.Replace("零垓", "垓").ToString();
                rtn = nSb.Replace("秭垓", "秭").ToString();
                rtn = nSb.Replace("零秭", "秭").ToString();
                rtn = nSb.Replace("穰秭", "穰").ToString();
                rtn = nSb.Replace("零穰", "穰").ToString();
                rtn = nSb.Replace("零拾", "零").ToString();
                rtn = nSb.Replace("零佰", "零").ToString();
                rtn = nSb.Replace("零仟", "零").ToString();
                rtn = nSb.Replace("零零", "零").ToString();
                rtn = nSb.Replace("零角零分", "整").ToString();
            }
           
            if (f >= 0)
                return rtn + rtnafterPoint;
            else 
            return "负"+rtn+rtnafterPoint;
        }
 
    }
 
}
