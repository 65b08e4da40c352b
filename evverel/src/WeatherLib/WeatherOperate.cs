/*
 * Scrapes one city's forecast from a downloaded page into a Weather object. The constructor fills
 * a fixed semicolon-separated table of code,name pairs, and GetCityList parses it into City
 * objects held in a shared list. GetWeather rebuilds that list on every call and finds the entry
 * whose name matches. It pads that entry's code, fetches a page through GetHtml, and cuts the
 * date, two images, phenomenon, temperature and wind out of the HTML using fixed markers and
 * character offsets. An unknown name or an empty code raises an exception, and network or parsing
 * failures pass to the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.IO;
using galdalor.Client.Model;

namespace WeatherLib
{
    /// <summary>
    /// 天气操作类
    /// </summary>
    public class WeatherOperate
    {
        /// <summary>
        /// 城市列表
        /// </summary>
        private List<City> cityList = null;

        /// <summary>
        /// 城市代号与名称字符串
        /// </summary>
        private StringBuilder sbCitys = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public WeatherOperate()
        {
            // cityList is reused across calls, and sbCitys is not changed after this point, so
            // every GetCityList call parses the same table.
            cityList = new List<City>();
            sbCitys = new StringBuilder();
            // Entries are separated by ';' and each splits into code and name at ','. Some entries
            // have a space before the code, which GetWeather trims. The table ends without a
            // trailing ';', so Split produces no empty entry.
            sbCitys.Append("78,AS;78,HK;78,BABX;78,CG;78,CY; 78,DYLK;78,DZ;78,EX;78,HRL;78,HG;" +
                "78,NYM; 78,QHM;78,TBD;78,TLK;78,XX;78,YK;78,YB;78,YA7;78,YK7;78,YL7;78,YUQ;" +
                "78,YUQ7;78,YEY;78,ZMD;78,DX;78,SX;78,LF;78,HDC;78,BD;78,BJ;78,CDU;78,CZN;78,DC;" +
                "78,TG;78,TSN;80,EEJ;78,FS;78,HS;78,HHHT;78,ROT;78,HZ;78,JN;78,LYI;78,LYG;78,LZH;" +
                "78,GYB;78,NDAK;78,MYB;78,XUZ;78,NE;78,NJG;78,NJY;78,QD;78,QQHAER;78,RZ;78,SHZG;" +
                "78,TAZ;78,SIJ;78,TN;78,WUWL;78,WH;78,WXI;78,WAY;78,HYB;78,XAMB;78,XDSR;78,XZG;" +
                "78,XC;78,YLG;78,YT;78,YC;78,YEY7;78,ZIDR;78,YACATES;78,YIJ;80,ZC;78,WENTISI;" +
                "78,XING;78,XLCB;78,XT;78,HUXGO;80,SL;78,ZAL7L6HAES;78,LONGQIAOX;78,SONGH;" +
                "78,HEOB;78,LIUZ;78,QIMM;78,YNING;78,QIUQIN;78,DEYIXIAN;78,BAIN;78,DLKX;78,BZHZ;" +
                "78,RIEMBD;78,SUIZ;78,YACHI;78,ZHOGL;78,OPQ;78,KUSA;78,HEB;78,HTHE;78,BURENDA;" +
                "78,EPEN;78,YOSHIBON;78,WIZYI;78,TOT;78,YICHX;78,ENDAEX;78,YEUM;78,SANIBQIO;" +
                "78,ONFST;78,YOMFA;78,PAQQCZ;78,YUQIGFH;78,LBOCI;78,NUEXVMGPO;78,XEDT;78,VPC;" +
                "78,HIG;78,NIGM;78,DACAOJIZFZ;78,CAM;78,JAIX;78,SAEYBJNS;78,CHAV;78,HBEICFQ;" +
                "78,JUG;78,ZANIZDLEMJ;78,DIRPNINC;78,LULOK;78,DMG;78,XUW;78,BQJQRGTX;78,NTOWP;" +
                "78,GAKAR;78,NET;78,JORQOFDUD;78,TSHXK;78,TOOLJBKU;78,QIEXAF;78,HUANHMJBYF;" +
                "78,YNDIANOE;78,NEK;78,CHYAASIINSG;78,GSNXD;78,TOQPMDJTZG;78,SHOYIKJIUC;78,DIAELYZK;" +
                "78,CAT;78,SLY;78,DZVCOTRB;78,SPTNZTLABN;78,LTBUTE;78,SEUAIOTA;78,QIOAIONL;" +
                "78,ETG;78,YVD;78,MEAQOD;78,CLKEA;78,NKSWC;78,CUSFHZ;78,QONG;78,UAYDAASYYH;" +
                "78,SIEANTZFIY;78,YQ;80,ZUHAIS;78,PORA;78,STAM;78,KXYPYJS;78,TCIURT;78,PXV;" +
                "78,NUJUOU;78,SYBMKRHWX;80,BIEIEIZ;78,CEILIUC;78,CSBIOT;80,XIOFEX;78,TEA;80,ND;" +
                "78,LUO;78,GNU;80,GBD;78,NYFUCGH;78,LINSF;78,HAPAF;78,YPOUO;78,QUIX;78,ZFAPB;" +
                "78,ZUZDG;78,CAKBURD;78,MZW;78,ZAUMCS;82,ENDLER;78,GYYVZKC;78,GIEMNL;78,HKX;" +
                "78,HKCAN;78,TJCTV;78,CAXVN;78,UAXIYUF;78,RBKANXAC;78,WORXX;78,ROZIV;78,EQZVHU;" +
                "78,DGXSXF;78,CTNKJK;78,PFB;78,QBYQUXUG;80,ODCMI;78,UXALZ;78,PZXUBML;78,SOXIKAQ;" +
                "78,MCFSUQN;78,NANFIAYLNM;78,COXMUQUL;78,CAPVZB;80,FWATTYSQZKO;80,DAEXAGOCACS;" +
                "78,ACGARA;78,BQMUAQNA;78,BXUGAIV;78,CRXQLIW;78,CBXNZ;78,CTHWB;78,AFHZY;" +
                "80,CAN;78,FDUQ;78,FGWCL;78,FUXVDY;78,ANE;78,HUHR;78,CHUGXXZ;78,UN;78,CYDFDXI;" +
                "78,YHN;78,UAA;78,SFF;78,UMFLZP;78,TPQFLVEJ;78,GIN;78,HWACKXAPWC;78,YFGZCDQCJ;" +
                "78,UBYAV;78,XQEJ;80,VATOUPVTG;78,PYUWITMPIND;78,VOIE;78,APK;78,FAUAP;78,NEG;" +
                "78,UVNEDL;78,XGK;78,JQYKA;78,ODGAAMC;78,SXQFSQWMI;78,SMMOQAQS;78,STL;78,SICB;" +
                "80,SPTSH;80,TUIVGNJD;84,LGKTSMCMN;80,ZCUMU;80,SPVXT;84,LGKTSMCMN;80,SUIGWQ;" +
                "80,SPVXTEQYG;80,TUIPCKF;80,NOXKWVKNCP;80,SDOFTBGEBWVETR;80,TSHIYFS;80,XCAVTRS;" +
                "80,PUKMSE;80,TTF;80,RAMH;80,GEPEVSIPV;80,YAEVD;80,UBWZQXMHTXA;80,XIORNSENA;" +
                "80,XUOXHANQH;80,SKSYJQPWVH;80,WUQI;80,WTTWQKS;80,TNJURPORNRW;82,NABP[FEU;80,TRIKKK;" +
                "80,WVETZFH;80,PIRTRIUDWGNZYFQYZZO;80,YWNXR;80,LAOJDU;82,KTUOZTZN;80,UTOWSEBAFSV;" +
                "84,ABDSCQCTUCYD;82,SWSODBYRHO;84,IVNYOXP;80,ONY;82,PIYUGNAY;80,ROPQ;80,RECQLD;" +
                "84,BYJTFAW;82,GKKGUUE;80,IYFS;84,BMQTACDSKX;84,TVYOGAXH;84,SOBOENKI;80,BHUNYYWIO;" +
                "80,IIHEWBXYG;80,XPT;80,WTHZHNIWTY;80,QDAZMKMEYB;80,SISPVRGMZE;80,YAVD;80,DDXYNWZSQW;" +
                "80,WTY");
        }


        /// <summary>
        /// 获取城市列表
        /// </summary>
        /// <returns>返回城市列表</returns>
        public List<City> GetCityList()
        {
            // Clearing first stops repeated calls from appending the table again. Callers receive
            // this same list instance, so a list they keep is refilled by the next call.
            this.cityList.Clear();
            string[] tempCitys = this.sbCitys.ToString().Split(';');
            City tempCity = null;
            string[] cityTempArray = null;
            foreach (var city in tempCitys)
            {
                tempCity = new City();
                // An entry without a comma leaves only one element, and index 1 then throws
                // IndexOutOfRangeException. Text after a second comma would be ignored.
                cityTempArray = city.Split(',');
                tempCity.CityCode = cityTempArray[0];
                tempCity.CityName = cityTempArray[1];
                this.cityList.Add(tempCity);
            }
            return this.cityList;
        }


        /// <summary>
        /// 获取某城市的天气
        /// </summary>
        /// <param name="strCityName">城市名称</param>
        /// <returns>返回天气对象</returns>
        public Weather GetWeather(string strCityName)
        {
            //加载城市列表
            this.GetCityList();
            //找到所选的那个城市
            City city = cityList.Find((c) => c.CityName == strCityName);
            // Find compares names exactly and returns the first match, so a name listed twice
            // resolves to its earliest entry. A null or unknown name reaches the exception at the
            // end.
            if (city != null)
            {
                //获取该城市的代号
                string cityCode = city.CityCode.Trim();
                //如果代号不为空
                if (cityCode != "")
                {
                    //如果代号的长度不超过9位，则在前后补位
                    if (cityCode.Length <= 9)
                    {
                        // The code is padded to nine characters with alternating '_' and '0',
                        // starting with '_', and then given a fixed prefix and suffix. For
                        // example, "12" gives num = 7, zero = "_0_0_0_" and the result
                        // "000_0_0_0_12___00". A nine-character code gets only the prefix and
                        // suffix, and a longer code is left unchanged.
                        int num = 9 - cityCode.Length;
                        string zero = "";
                        for (int i = 1; i <= num; i++)
                        {
                            zero += (i % 2 == 0) ? "0" : "_";
                        }
                        cityCode = "000" + zero + cityCode + "___00";
                    }
                    //网页爬虫抓取该城市的天气信息
                    string pageSource = this.GetHtml(cityCode);

                    //多日天气预报开始位置
                    int start = pageSource.IndexOf("<div class=\"conMidtab\">");
                    //多日天气预报结束位置
                    int end = pageSource.IndexOf("<div ", start + 1);
                    //截取多日天气预报出来
                    string multidaysWeather = pageSource.Substring(start, end - start + 5);

                    //创建天气对象
                    Weather weather = new Weather();

                    //获取天气的时间和星期数
                    int dateStart = multidaysWeather.IndexOf("<tr class=\"time\">") + 4;
                    // multidaysWeather runs from the conMidtab div through the five characters
                    // "<div " of the next div. If the conMidtab marker is missing, start is -1 and
                    // that Substring throws. dateStart is 4 characters past the time-row marker,
                    // and dateEnd is a length measured to the first "</tr>" in the block.
                    int dateEnd = multidaysWeather.IndexOf("</tr>") - dateStart;
                    // Here and below, a marker found before its start position gives a negative
                    // length, and Substring throws ArgumentOutOfRangeException.
                    weather.DateAndWeek = multidaysWeather.Substring(dateStart, dateEnd);

                    //获取上半夜的图片
                    int imageStart1 = multidaysWeather.IndexOf("<td><img src=\"") + 10;
                    // The first image address starts 10 characters past the first "<td><img
                    // src=\"". It stops 2 characters before the width marker, so imageEnd1 is a
                    // length.
                    int imageEnd1 = multidaysWeather.IndexOf("width=38 border=0></a>") - imageStart1 - 2;
                    WebClient wc = new WebClient();
                    Stream st = wc.OpenRead(multidaysWeather.Substring(imageStart1, imageEnd1));
                    // Image.FromStream needs its stream open for the image's whole life. The
                    // pixels are therefore copied into a new Bitmap before the stream is disposed.
                    using (Image img = Image.FromStream(st)) { weather.ImageHrefStart = new Bitmap(img); }
                    st.Dispose();

                    //获取下半夜的图片
                    int imageStart2 = multidaysWeather.IndexOf("<a href=\"") + 12;
                    // The second address starts 12 characters past the first "<a href=\"". It ends
                    // 4 characters before the width marker followed by "</td>". The same WebClient
                    // downloads it.
                    int imageEnd2 = multidaysWeather.IndexOf("width=38 border=0></a></td>") - imageStart2 - 4;
                    st = wc.OpenRead(multidaysWeather.Substring(imageStart2, imageEnd2));
                    using (Image img = Image.FromStream(st)) { weather.ImageHrefEnd = new Bitmap(img); }
                    st.Dispose();

                    //获取天气现象
                    int phenomenonStart = multidaysWeather.IndexOf("</td><td width=") + 5;
                    // phenomenonEnd is a length covering 5 characters past "</td><td width=" up to
                    // 6 characters before "</td><td nowrap".
                    int phenomenonEnd = multidaysWeather.IndexOf("</td><td nowrap") - phenomenonStart - 6;
                    string phenomenon = multidaysWeather.Substring(phenomenonStart, phenomenonEnd);
                    Regex rgx = new Regex(@"<\/td><td>");
                    Match match = rgx.Match(phenomenon);
                    // Text before the first "</td><td>" becomes Phenomenon. The rest, starting
                    // with that tag itself, becomes Temperatrue. Without a match both stay unset
                    // and the method still returns.
                    if (match.Success)
                    {
                        weather.Phenomenon = phenomenon.Substring(0, match.Index);
                        weather.Temperatrue = phenomenon.Substring(match.Index);
                    }

                    //获取风力风向
                    int windStart = multidaysWeather.IndexOf("</td><td nowrap=\"nowrap\">") + 6;
                    // Wind text runs from 6 characters past the nowrap cell marker to the first
                    // "</td></tr>" in the block.
                    int windEnd = multidaysWeather.IndexOf("</td></tr>") - windStart;
                    weather.WindPower = multidaysWeather.Substring(windStart, windEnd);

                    return weather;
                }
                // This is reached when the code is empty or whitespace after Trim.
                throw new Exception("该城市代号不允许为空！");
            }
            // This is reached when no entry's name equals strCityName.
            throw new Exception("该城市不存在所选的城市列表中！");
        }


        /// <summary>
        /// 做爬虫抓取网页
        /// </summary>
        /// <param name="url">网页的链接</param>
        /// <returns>返回网页源代码</returns>
        private string GetHtml(string url)
        {
            string html = "";
            try
            {
                //抓取特定的网页
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // Timeout is in milliseconds, so GetResponse waits up to 5 seconds before throwing
                // WebException.
                request.Timeout = 5000;
                request.Headers.Set("Pragma", "no-cache");
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream streamReceive = response.GetResponseStream())
                {
                    // The body is decoded as GB2312 whatever charset the response declares.
                    Encoding encoding = Encoding.GetEncoding("gb2312");
                    using (StreamReader streamReader = new StreamReader(streamReceive, encoding))
                    {
                        html = streamReader.ReadToEnd();
                    }
                }
            }
            catch
            {
                // throw; keeps the original stack trace, so bad addresses, timeouts and HTTP
                // errors reach GetWeather's caller unchanged. html is returned only after a full
                // read.
                throw;
            }
            return html;
        }
    }
}
