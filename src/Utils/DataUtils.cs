/*
 * Downloads XML and JSON from fixed drivingtest.example addresses and turns them into bean
 * objects. The car list is parsed into a single CarBean: getCarList splits the code path and hands
 * the children of the "carlist" root to the recursive getXmlList. getXmlList fills that bean's
 * parentList and beanList through the ref parameter. News is read two levels deep into NewsBean
 * lists, and a single question is deserialized from JSON by id. randomList shuffles a list of ints
 * and consumes its input while doing so.
 */
using System;
using System.Collections.Generic;
using Cysanix.bean;
using System.Net;
using System.IO;
using System.Xml;
using System.Web.Script.Serialization;

namespace Cysanix.Utils
{
    class DataUtils
    {
        /// <summary>
        /// code is an underscore-separated path of node codes and num is the depth whose nodes are
        /// listed. For example, getCarList("A_B", 3) records A (level 1) and B (level 2) in
        /// parentList, then every child of B in beanList at level 3. With num 1, all top-level
        /// nodes go to beanList and codes is never read.
        /// </summary>
        public CarBean getCarList(String code,int num)
        {
            String dataUrl = "http://www.drivingtest.example/js/a/cms/car.xml";
            String[] codes = null;
            if (code != null) { codes = code.Split('_'); }
            String strAll;
            using (WebClient wc = new WebClient())
            using (Stream stream = wc.OpenRead(dataUrl))
            using (StreamReader sr = new StreamReader(stream))
            {
                strAll = sr.ReadToEnd();
            }
            XmlDocument xml = new XmlDocument();
            // Clearing the resolver keeps LoadXml from fetching any DTD or external entity
            // referenced by the downloaded text.
            xml.XmlResolver = null;
            xml.LoadXml(strAll);
            XmlNode rootNode = xml.SelectSingleNode("carlist");
            XmlNodeList list = rootNode.ChildNodes;
            CarBean bean = new CarBean();
            getXmlList(ref bean,list, codes, num, 1);
            return bean;
        }

        /// <summary>
        /// total is the target depth and num the current depth, starting at 1. Above the target,
        /// only children whose code attribute equals codes[num - 1] are kept as ancestors and
        /// descended into. Every sibling that matches is followed, not just the first. At the
        /// target depth every element is collected.
        /// </summary>
        private void getXmlList(ref CarBean bean,XmlNodeList xnl, String[] codes,int total, int num)
        {
            foreach (XmlElement n in xnl)
            {

                if (total > num)
                {
                    if (n.GetAttribute("code").Equals(codes[num - 1]))
                    {
                        CarBean b = new CarBean();
                        b.Pic = n.GetAttribute("pic");
                        b.Title = n.GetAttribute("title");
                        b.Code = n.GetAttribute("code");
                        b.Count = n.GetAttribute("count");
                        b.Url = n.GetAttribute("url");
                        b.Codes = n.GetAttribute("codes");
                        // GetAttribute returns an empty string for a missing attribute, so only
                        // the length test matters here. A non-numeric value makes Convert.ToInt32
                        // throw a FormatException.
                        if (n.GetAttribute("level") != null && n.GetAttribute("level").Length > 0)
                        {
                            b.Num = Convert.ToInt32(n.GetAttribute("level"));
                        }
                        if (n.GetAttribute("order") != null && n.GetAttribute("order").Length > 0)
                        {
                            b.Order = Convert.ToInt32(n.GetAttribute("order"));
                        }
                        // Question ids are taken from the element text only when count is present
                        // and not "0", so Qids stays null otherwise.
                        if (b.Count != null && b.Count.Length > 0 && !b.Count.Equals("0"))
                        {
                            b.Qids = n.InnerText;
                        }
                        if (bean.parentList == null) { bean.parentList = new List<CarBean>(); }
                        b.Level = num;
                        bean.parentList.Add(b);
                        XmlNodeList list = n.ChildNodes;
                        getXmlList(ref bean,list,codes,total,num+1);
                    }
                }
                else
                {
                    CarBean b = new CarBean();
                    b.Pic = n.GetAttribute("pic");
                    b.Title = n.GetAttribute("title");
                    b.Code = n.GetAttribute("code");
                    b.Count = n.GetAttribute("count");
                    b.Url = n.GetAttribute("url");
                    b.Codes = n.GetAttribute("codes");
                    if (n.GetAttribute("level") != null && n.GetAttribute("level").Length > 0)
                    {
                        b.Num = Convert.ToInt32(n.GetAttribute("level"));
                    }                   
                    if (n.GetAttribute("order") != null && n.GetAttribute("order").Length > 0)
                    {
                        b.Order = Convert.ToInt32(n.GetAttribute("order"));
                    }
                    
                    if (b.Count != null && b.Count.Length > 0 && !b.Count.Equals("0"))
                    {
                        b.Qids = n.InnerText;
                    }
                    if (bean.beanList == null) { bean.beanList = new List<CarBean>(); }
                    b.Level = num;
                   
                    bean.beanList.Add(b);
                }
            }
        }

        /// <summary>
        /// Each child of the "news" root becomes a group with url and title attributes. Each of
        /// that group's children becomes an item whose title comes from its inner text rather than
        /// an attribute.
        /// </summary>
        public List<NewsBean> getNewsList()
        {
            String dataUrl = "http://www.drivingtest.example/js/a/cms/news.xml";
            String strAll;
            using (WebClient wc = new WebClient())
            using (Stream stream = wc.OpenRead(dataUrl))
            using (StreamReader sr = new StreamReader(stream))
            {
                strAll = sr.ReadToEnd();
            }
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(strAll);
            XmlNode rootNode = xml.SelectSingleNode("news");
            XmlNodeList list = rootNode.ChildNodes;
            List<NewsBean> nbList = new List<NewsBean>();
            foreach (XmlNode node in list)
            {
                NewsBean nb = new NewsBean();
                XmlElement e = (XmlElement)node;
                nb.Url = e.GetAttribute("url");
                nb.Title = e.GetAttribute("title");
                List<NewsBean> childList = new List<NewsBean>();
                XmlNodeList childNL = node.ChildNodes;
                foreach (XmlNode childNode in childNL)
                {
                    NewsBean childNb = new NewsBean();
                    XmlElement childE = (XmlElement)childNode;
                    childNb.Url = childE.GetAttribute("url");
                    childNb.Title = childE.InnerText;
                    childList.Add(childNb);
                }
                nb.NewsList = childList;
                nbList.Add(nb);
            }
            return nbList;
        }

        public QuestionBean getQuestion(int id)
        {
            // The id is embedded in the file name, so id 42 requests ".../q42.json". The JSON
            // property names must match QuestionBean's members for the deserializer to fill them.
            String dataUrl = "http://www.drivingtest.example/mnks/quest/q" + id + ".json";
            String strAll;
            using (WebClient wc = new WebClient())
            using (Stream stream = wc.OpenRead(dataUrl))
            using (StreamReader sr = new StreamReader(stream))
            {
                strAll = sr.ReadToEnd();
            }
            JavaScriptSerializer jss = new JavaScriptSerializer();
            return jss.Deserialize<QuestionBean>(strAll);
        }

        /// <summary>
        /// Draws a random remaining element, appends it, then removes it, so the input list is left
        /// empty. For [5, 7, 9], r = 1 takes 7 and leaves [5, 9]. Remove drops the first equal
        /// value, which keeps duplicates counted correctly.
        /// </summary>
        public List<int> randomList(List<int> list)
        {
            List<int> newlist = new List<int>();
            int listcount = list.Count;
            Random random = new Random();
            for (int i = 0; i < listcount; i++)
            {
                int r = random.Next(list.Count);
                newlist.Add(list[r]);
                list.Remove(list[r]);
            }
            return newlist;
        }
    }
}
