namespace Cysanix.bean
{
    /// <summary>
    /// One question as the content host serves it (q{id}.json). Type 1 is true/false, 2 single
    /// choice, 3 multi choice; V holds the digits of the right options, e.g. "13" for A and C.
    /// </summary>
    public class QuestionBean
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int type;

        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        private string a;

        public string A
        {
            get { return a; }
            set { a = value; }
        }
        private string b;

        public string B
        {
            get { return b; }
            set { b = value; }
        }
        private string c;

        public string C
        {
            get { return c; }
            set { c = value; }
        }
        private string d;

        public string D
        {
            get { return d; }
            set { d = value; }
        }
        private string v;

        public string V
        {
            get { return v; }
            set { v = value; }
        }
        /// <summary>
        /// Path of the large picture on the picture host, "" when none.
        /// </summary>
        private string qimg;

        public string Qimg
        {
            get { return qimg; }
            set { qimg = value; }
        }
        /// <summary>
        /// Path of the picture shown beside the question, "" when none.
        /// </summary>
        private string qimg1;

        public string Qimg1
        {
            get { return qimg1; }
            set { qimg1 = value; }
        }
        private string kid;

        public string Kid
        {
            get { return kid; }
            set { kid = value; }
        }
    }
}
