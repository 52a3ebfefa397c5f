namespace DorteNor.Model
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// 祝日クラス
    /// </summary>
    class Holidays
    {
        // 祝日辞書
        SortedDictionary<DateTime, string> holidaySortedDictionary;

        // 祝日コレクション
        private List<string> holidayCollection = new List<string>()
        {
            "2013/01/01;元日",
            "2013/01/14;成人の日",
            "2013/02/11;建国記念の日",
            "2013/03/20;春分の日",
            "2013/04/29;昭和の日",
            "2013/05/03;憲法記念日",
            "2013/05/04;みどりの日",
            "2013/05/05;こどもの日",
            "2013/05/06;振替休日",
            "2013/07/15;海の日",
            "2013/09/16;敬老の日",
            "2013/09/23;秋分の日",
            "2013/10/14;体育の日",
            "2013/11/03;文化の日",
            "2013/11/04;振替休日",
            "2013/11/23;勤労感謝の日",
            "2013/12/23;天皇誕生日",
            "2014/01/01;元日",
            "2014/01/13;成人の日",
            "2014/02/11;建国記念の日",
            "2014/03/21;春分の日",
            "2014/04/29;昭和の日",
            "2014/05/03;憲法記念日",
            "2014/05/04;みどりの日",
            "2014/05/05;こどもの日",
            "2014/05/06;振替休日",
            "2014/07/21;海の日",
            "2014/09/15;敬老の日",
            "2014/09/23;秋分の日",
            "2014/10/13;体育の日",
            "2014/11/03;文化の日",
            "2014/11/23;勤労感謝の日",
            "2014/11/24;振替休日",
            "2014/12/23;天皇誕生日",
            "2015/01/01;元日",
            "2015/01/12;成人の日",
            "2015/02/11;建国記念の日",
            "2015/03/21;春分の日",
            "2015/04/29;昭和の日",
            "2015/05/03;憲法記念日",
            "2015/05/04;みどりの日",
            "2015/05/05;こどもの日",
            "2015/05/06;振替休日",
            "2015/07/20;海の日",
            "2015/09/21;敬老の日",
            "2015/09/22;国民の休日",
            "2015/09/23;秋分の日",
            "2015/10/12;体育の日",
            "2015/11/03;文化の日",
            "2015/11/23;勤労感謝の日",
            "2015/12/23;天皇誕生日",
            "2016/01/01;元日",
            "2016/01/11;成人の日",
            "2016/02/11;建国記念の日",
            "2016/03/20;春分の日",
            "2016/03/21;振替休日",
            "2016/04/29;昭和の日",
            "2016/05/03;憲法記念日",
            "2016/05/04;みどりの日",
            "2016/05/05;こどもの日",
            "2016/07/18;海の日",
            "2016/09/19;敬老の日",
            "2016/09/22;秋分の日",
            "2016/10/10;体育の日",
            "2016/11/03;文化の日",
            "2016/11/23;勤労感謝の日",
            "2016/12/23;天皇誕生日",
            "2017/01/01;元日",
            "2017/01/02;振替休日",
            "2017/01/09;成人の日",
            "2017/02/11;建国記念の日",
            "2017/03/20;春分の日",
            "2017/04/29;昭和の日",
            "2017/05/03;憲法記念日",
            "2017/05/04;みどりの日",
            "2017/05/05;こどもの日",
            "2017/07/17;海の日",
            "2017/09/18;敬老の日",
            "2017/09/23;秋分の日",
            "2017/10/09;体育の日",
            "2017/11/03;文化の日",
            "2017/11/23;勤労感謝の日",
            "2017/12/23;天皇誕生日",
            "2018/01/01;元日",
            "2018/01/08;成人の日",
            "2018/02/11;建国記念の日",
            "2018/02/12;振替休日",
            "2018/03/21;春分の日",
            "2018/04/29;昭和の日",
            "2018/04/30;振替休日",
            "2018/05/03;憲法記念日",
            "2018/05/04;みどりの日",
            "2018/05/05;こどもの日",
            "2018/07/16;海の日",
            "2018/09/17;敬老の日",
            "2018/09/23;秋分の日",
            "2018/09/24;振替休日",
            "2018/10/08;体育の日",
            "2018/11/03;文化の日",
            "2018/11/23;勤労感謝の日",
            "2018/12/23;天皇誕生日",
            "2018/12/24;振替休日",
            "2019/01/01;元日",
            "2019/01/14;成人の日",
            "2019/02/11;建国記念の日",
            "2019/03/21;春分の日",
            "2019/04/29;昭和の日",
            "2019/05/03;憲法記念日",
            "2019/05/04;みどりの日",
            "2019/05/05;こどもの日",
            "2019/05/06;振替休日",
            "2019/07/15;海の日",
            "2019/09/16;敬老の日",
            "2019/09/23;秋分の日",
            "2019/10/14;体育の日",
            "2019/11/03;文化の日",
            "2019/11/04;振替休日",
            "2019/11/23;勤労感謝の日",
            "2019/12/23;天皇誕生日",
            "2020/01/01;元日",
            "2020/01/13;成人の日",
            "2020/02/11;建国記念の日",
            "2020/03/20;春分の日",
            "2020/04/29;昭和の日",
            "2020/05/03;憲法記念日",
            "2020/05/04;みどりの日",
            "2020/05/05;こどもの日",
            "2020/05/06;振替休日",
            "2020/07/20;海の日",
            "2020/09/21;敬老の日",
            "2020/09/22;秋分の日",
            "2020/10/12;体育の日",
            "2020/11/03;文化の日",
            "2020/11/23;勤労感謝の日",
            "2020/12/23;天皇誕生日",
            "2021/01/01;元日",
            "2021/01/11;成人の日",
            "2021/02/11;建国記念の日",
            "2021/03/20;春分の日",
            "2021/04/29;昭和の日",
            "2021/05/03;憲法記念日",
            "2021/05/04;みどりの日",
            "2021/05/05;こどもの日",
            "2021/07/19;海の日",
            "2021/09/20;敬老の日",
            "2021/09/23;秋分の日",
            "2021/10/11;体育の日",
            "2021/11/03;文化の日",
            "2021/11/23;勤労感謝の日",
            "2021/12/23;天皇誕生日",
            "2022/01/01;元日",
            "2022/01/10;成人の日",
            "2022/02/11;建国記念の日",
            "2022/03/21;春分の日",
            "2022/04/29;昭和の日",
            "2022/05/03;憲法記念日",
            "2022/05/04;みどりの日",
            "2022/05/05;こどもの日",
            "2022/07/18;海の日",
            "2022/09/19;敬老の日",
            "2022/09/23;秋分の日",
            "2022/10/10;体育の日",
            "2022/11/03;文化の日",
            "2022/11/23;勤労感謝の日",
            "2022/12/23;天皇誕生日",
            "2023/01/01;元日",
            "2023/01/02;振替休日",
            "2023/01/09;成人の日",
            "2023/02/11;建国記念の日",
            "2023/03/21;春分の日",
            "2023/04/29;昭和の日",
            "2023/05/03;憲法記念日",
            "2023/05/04;みどりの日",
            "2023/05/05;こどもの日",
            "2023/07/17;海の日",
            "2023/09/18;敬老の日",
            "2023/09/23;秋分の日",
            "2023/10/09;体育の日",
            "2023/11/03;文化の日",
            "2023/11/23;勤労感謝の日",
            "2023/12/23;天皇誕生日"
        };

        /// <summary>
        /// 初期化
        /// </summary>
        internal Holidays()
        {
            // 作成
            CreateHolidays();
        }

        /// <summary>
        /// 祝日を作成する
        /// </summary>
        private void CreateHolidays()
        {
            // Rebuilt on every construction; lookups go by exact date key, so only dates listed in
            // holidayCollection (2013 to 2023) ever get a name and every other year has none.
            holidaySortedDictionary = new SortedDictionary<DateTime, string>();
            // Each entry must read "yyyy/MM/dd;name". A malformed entry makes Split or int.Parse
            // throw, and an impossible date such as 2013/02/30 throws from the DateTime
            // constructor, so one bad line stops the whole object from being created.
            foreach(string scharP in holidayCollection)
            {
                // Only the first two pieces are used, so a name that contains ';' would be cut at
                // that point.
                string[] dateString = scharP.Split(';');
                char[] CS = { '/' };
                // The date is split by hand instead of parsed with DateTime.Parse, so the result
                // does not depend on the current culture's date format.
                string[] data = dateString[0].Split(CS);
                int Year = int.Parse(data[0]);
                int Month = int.Parse(data[1]);
                int Day = int.Parse(data[2]);
                // The constructed DateTime has a zero time part and Unspecified kind; callers must
                // pass a value with no time part (for example DateTime.Today or value.Date) or the
                // lookup never matches.
                DateTime holidayDate = new DateTime(Year, Month, Day);
                // Add throws on a duplicate date, so a day must appear only once even if it
                // carries two holiday names; join them into one entry instead.
                holidaySortedDictionary.Add(holidayDate, dateString[1]);
            }
        }

        /// <summary>
        /// 祝日の名前を取得する
        /// </summary>
        public string GetHolidayName(DateTime dateTime)
        {
            // A date not found in the dictionary raises KeyNotFoundException, which is turned into
            // null here; callers must treat null as "not a holiday". TryGetValue would give the
            // same result without the exception cost.
            try
            {
                // Example: 2015/09/22 returns "国民の休日", while 2015/09/24 returns null.
                return holidaySortedDictionary[dateTime];
            }
            catch (Exception)
            {
                return null;
            }
            
        }
    }
}
