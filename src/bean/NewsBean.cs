using System.Collections.Generic;
namespace Cysanix.bean
{
    /// <summary>
    /// A news list (Url, Title and its links in NewsList) or one link of it (Url and Title).
    /// </summary>
    public class NewsBean
    {
        private string url;

        public string Url
        {
            get { return url; }
            set { url = value; }
        }
        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        private List<NewsBean> newsList;

        public List<NewsBean> NewsList
        {
            get { return newsList; }
            set { newsList = value; }
        }
    }
}
