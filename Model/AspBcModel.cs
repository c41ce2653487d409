using System;

namespace Model
{
    /// <summary>
    /// Plain holder for one connection profile. Setters store any value without checks, so callers
    /// must do their own validation.
    /// </summary>
    public class AspBcModel
    {
        #region id
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion

        #region db_type
        /// <summary>
        /// Any int is accepted here and 0 is the default, so an unset profile cannot be told apart
        /// from one set to 0.
        /// </summary>
        private int _db_type;
        public int db_type
        {
            get { return _db_type; }
            set { _db_type = value; }
        }
        #endregion

        #region server_txt
        /// <summary>
        /// String fields stay null until they are assigned.
        /// </summary>
        private string _server_txt;
        public string server_txt
        {
            get { return _server_txt; }
            set { _server_txt = value; }
        }
        #endregion

        #region db_name
        private string _db_name;
        public string db_name
        {
            get { return _db_name; }
            set { _db_name = value; }
        }
        #endregion

        #region user_name
        private string _user_name;
        public string user_name
        {
            get { return _user_name; }
            set { _user_name = value; }
        }
        #endregion

        #region user_pass
        private string _user_pass;
        public string user_pass
        {
            get { return _user_pass; }
            set { _user_pass = value; }
        }
        #endregion

        #region safe_type
        private int _safe_type;
        public int safe_type
        {
            get { return _safe_type; }
            set { _safe_type = value; }
        }
        #endregion

        #region rs_txt
        private string _rs_txt;
        public string rs_txt
        {
            get { return _rs_txt; }
            set { _rs_txt = value; }
        }
        #endregion

        #region fun_txt
        private string _fun_txt;
        public string fun_txt
        {
            get { return _fun_txt; }
            set { _fun_txt = value; }
        }
        #endregion

        #region add_time
        /// <summary>
        /// Not filled in automatically; an instance that never sets it keeps DateTime.MinValue
        /// rather than the time it was created.
        /// </summary>
        private DateTime _add_time;
        public DateTime add_time
        {
            get { return _add_time; }
            set { _add_time = value; }
        }
        #endregion

    }
}
