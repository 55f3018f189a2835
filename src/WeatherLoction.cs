/*
 * Fetches a mid-term forecast XML document over HTTP on its own thread and reports a one-line
 * weather summary for one city through eventDelWeather. It reads text nodes until it meets the
 * city name, then collects that node and the ones that follow. A '/' is placed before every date,
 * so the text after the first date yields the description and the low and high temperatures. Each
 * instance is used once: construct it with the city, subscribe to the event, then call
 * fThreadStart.
 */
using System;
using System.Xml;

namespace MimeTor
{
    class WeatherLoction
    {
        public delegate int delWeather(object sender, string strResult);
        public event delWeather eventDelWeather;

        System.Threading.Thread _thread;
        private string _strCity;

        public WeatherLoction(string strCity)
        {
            
            _strCity = strCity;
        }

        public void fThreadStart()
        {
            // Threads created this way are foreground by default, so the process stays alive until
            // the fetch ends.
            _thread = new System.Threading.Thread(WeatherSetPlay);
            _thread.Start();
        }


        private void WeatherSetPlay()
        {
            string url = "http://www.kma.go.kr/weather/forecast/mid-term-xml.jsp";
            string strCity = "";
            try
            {
                using (XmlReader reader = XmlReader.Create(url))
                {
                    string strData = "";

                    // Collection starts at the first text node equal to the city and stops once
                    // count passes 36, which covers 37 nodes. Because count is never reset, any
                    // later match adds only one more node.
                    bool breadStart = false;
                    int count = 0;

                    strCity = _strCity;

                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Text:
                                if (reader.Value.Equals(strCity))
                                {
                                    breadStart = true;
                                }

                                if(breadStart)
                                {
                                    DateTime dt;
                                    // Marking each date with '/' splits strData into segments that
                                    // each begin with a date.
                                    if (DateTime.TryParse(reader.Value.ToString(), out dt))
                                    {
                                        strData += "/";
                                    }
                                    strData += reader.Value + ",";
                                    count++;

                                    if (count > 36)
                                    {
                                        breadStart = false;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // For "City,/D1,W,L,H,/D2,…", segment [1] is "D1,W,L,H,", giving W, L and H as
                    // fields 1 to 3. Too few segments or fields throws and lands in the catch.
                    string[] strTodayWeather = strData.Split('/')[1].Split(',');
                    // Raised on the worker thread, so handlers that touch controls must marshal to
                    // the UI thread; with no subscriber nothing is raised.
                    eventDelWeather?.Invoke(this, strTodayWeather[1]+" 최저 : " + strTodayWeather[2] + " ℃ 최고 : " + strTodayWeather[3]+" ℃");
                 }
            }
            catch (Exception)
            {
                // Any network, XML or indexing failure reports a fixed failure message instead of
                // the summary.
                eventDelWeather?.Invoke(this, "기상데이타를 읽지 못했습니다.");
            }
            
            _thread.Abort();
        }
    }
}
