/*
 * Holds one car-list entry's attributes and, when returned by getCarList, the collected results.
 * Ancestors on the selected path go in parentList and the nodes at the requested depth go in
 * beanList.
 */
using System.Collections.Generic;
namespace Cysanix.bean
{
    public class CarBean
    {
        /// <summary>
        /// Parsed from the element's "level" attribute, and left at 0 when that attribute is absent
        /// or empty.
        /// </summary>
        private int num;

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        private int order;

        public int Order
        {
            get { return order; }
            set { order = value; }
        }
        private string codes;

        public string Codes
        {
            get { return codes; }
            set { codes = value; }
        }
        /// <summary>
        /// Depth in the XML tree at which this entry was found, counting top-level children of the
        /// root as 1.
        /// </summary>
        private int level;

        public int Level
        {
            get { return level; }
            set { level = value; }
        }
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// Kept as text; getCarList treats empty and "0" the same when deciding whether to read
        /// Qids.
        /// </summary>
        private string count;

        public string Count
        {
            get { return count; }
            set { count = value; }
        }
        private string pic;

        public string Pic
        {
            get { return pic; }
            set { pic = value; }
        }
        private string url;

        public string Url
        {
            get { return url; }
            set { url = value; }
        }
        private string qids;

        public string Qids
        {
            get { return qids; }
            set { qids = value; }
        }


        /// <summary>
        /// Public alongside its property and null until getXmlList adds the first entry, so readers
        /// must check for null.
        /// </summary>
        public List<CarBean> beanList;

        public List<CarBean> BeanList
        {
            get { return beanList; }
            set { beanList = value; }
        }

        /// <summary>
        /// Ordered from the top level downward, because each match is appended before its children
        /// are searched.
        /// </summary>
        public List<CarBean> parentList;

        public List<CarBean> ParentList
        {
            get { return parentList; }
            set { parentList = value; }
        }
    }
}
