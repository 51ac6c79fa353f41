namespace MONITOR_PRIROVIA_DZ.Logs
{
    /// <summary>
    /// Журнал аварий: записи устройства (tblLogErr) и их вид для таблицы окна (tblLogErrUs)
    /// </summary>
    public partial class dsLogs : global::System.Data.DataSet
    {
        private tblLogErrDataTable tabletblLogErr;

        private tblLogErrUsDataTable tabletblLogErrUs;

        public dsLogs()
        {
            this.InitClass();
        }

        public tblLogErrDataTable tblLogErr
        {
            get { return this.tabletblLogErr; }
        }

        public tblLogErrUsDataTable tblLogErrUs
        {
            get { return this.tabletblLogErrUs; }
        }

        private void InitClass()
        {
            this.DataSetName = "dsLogs";
            this.tabletblLogErr = new tblLogErrDataTable();
            base.Tables.Add(this.tabletblLogErr);
            this.tabletblLogErrUs = new tblLogErrUsDataTable();
            base.Tables.Add(this.tabletblLogErrUs);
        }

        public partial class tblLogErrDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columndata;

            private global::System.Data.DataColumn columnAText;

            private global::System.Data.DataColumn columnuserName;

            public tblLogErrDataTable()
            {
                this.TableName = "tblLogErr";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int));
                base.Columns.Add(this.columnID);
                this.columndata = new global::System.Data.DataColumn("data", typeof(byte[]));
                base.Columns.Add(this.columndata);
                this.columnAText = new global::System.Data.DataColumn("AText", typeof(string));
                base.Columns.Add(this.columnAText);
                this.columnuserName = new global::System.Data.DataColumn("userName", typeof(string));
                base.Columns.Add(this.columnuserName);
            }
        }

        public partial class tblLogErrUsDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnAText;

            private global::System.Data.DataColumn columnABC;

            private global::System.Data.DataColumn columnuserName;

            private global::System.Data.DataColumn columntime;

            private global::System.Data.DataColumn columnDI_1;

            private global::System.Data.DataColumn columnDI_2;

            private global::System.Data.DataColumn columnDI_3;

            private global::System.Data.DataColumn columnDI_4;

            private global::System.Data.DataColumn columnRL_1;

            private global::System.Data.DataColumn columnRL_2;

            private global::System.Data.DataColumn columnRL_3;

            private global::System.Data.DataColumn columnRL_4;

            private global::System.Data.DataColumn columnIa;

            private global::System.Data.DataColumn columnfIa;

            private global::System.Data.DataColumn columnIb;

            private global::System.Data.DataColumn columnfIb;

            private global::System.Data.DataColumn columnIc;

            private global::System.Data.DataColumn columnfIc;

            private global::System.Data.DataColumn column_3Io_p;

            private global::System.Data.DataColumn columnf3Io_p;

            private global::System.Data.DataColumn columnI1;

            private global::System.Data.DataColumn columnI2;

            private global::System.Data.DataColumn columnUa;

            private global::System.Data.DataColumn columnfUa;

            private global::System.Data.DataColumn columnUb;

            private global::System.Data.DataColumn columnfUb;

            private global::System.Data.DataColumn columnUc;

            private global::System.Data.DataColumn columnfUc;

            private global::System.Data.DataColumn columnUab;

            private global::System.Data.DataColumn columnfUab;

            private global::System.Data.DataColumn columnUbc;

            private global::System.Data.DataColumn columnfUbc;

            private global::System.Data.DataColumn columnUca;

            private global::System.Data.DataColumn columnfUca;

            private global::System.Data.DataColumn column_3Uo_;

            private global::System.Data.DataColumn columnf3Uo_;

            private global::System.Data.DataColumn columnUad;

            private global::System.Data.DataColumn columnfUad;

            private global::System.Data.DataColumn columnUbnn;

            private global::System.Data.DataColumn columnI1divI2;

            private global::System.Data.DataColumn columnU1;

            private global::System.Data.DataColumn columnU2;

            private global::System.Data.DataColumn columnZab;

            private global::System.Data.DataColumn columnfZab;

            private global::System.Data.DataColumn columnZbc;

            private global::System.Data.DataColumn columnfZbc;

            private global::System.Data.DataColumn columnZca;

            private global::System.Data.DataColumn columnfZca;

            private global::System.Data.DataColumn columnZa0;

            private global::System.Data.DataColumn columnfZa0;

            private global::System.Data.DataColumn columnZb0;

            private global::System.Data.DataColumn columnfZb0;

            private global::System.Data.DataColumn columnZc0;

            private global::System.Data.DataColumn columnfZc0;

            private global::System.Data.DataColumn columnZp_0p;

            private global::System.Data.DataColumn columnfZp_0p;

            private global::System.Data.DataColumn columnL;

            public tblLogErrUsDataTable()
            {
                this.TableName = "tblLogErrUs";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int));
                base.Columns.Add(this.columnID);
                this.columnAText = new global::System.Data.DataColumn("AText", typeof(string));
                base.Columns.Add(this.columnAText);
                this.columnABC = new global::System.Data.DataColumn("ABC", typeof(string));
                base.Columns.Add(this.columnABC);
                this.columnuserName = new global::System.Data.DataColumn("userName", typeof(string));
                base.Columns.Add(this.columnuserName);
                this.columntime = new global::System.Data.DataColumn("time", typeof(string));
                base.Columns.Add(this.columntime);
                this.columnDI_1 = new global::System.Data.DataColumn("DI_1", typeof(string));
                base.Columns.Add(this.columnDI_1);
                this.columnDI_2 = new global::System.Data.DataColumn("DI_2", typeof(string));
                base.Columns.Add(this.columnDI_2);
                this.columnDI_3 = new global::System.Data.DataColumn("DI_3", typeof(string));
                base.Columns.Add(this.columnDI_3);
                this.columnDI_4 = new global::System.Data.DataColumn("DI_4", typeof(string));
                base.Columns.Add(this.columnDI_4);
                this.columnRL_1 = new global::System.Data.DataColumn("RL_1", typeof(string));
                base.Columns.Add(this.columnRL_1);
                this.columnRL_2 = new global::System.Data.DataColumn("RL_2", typeof(string));
                base.Columns.Add(this.columnRL_2);
                this.columnRL_3 = new global::System.Data.DataColumn("RL_3", typeof(string));
                base.Columns.Add(this.columnRL_3);
                this.columnRL_4 = new global::System.Data.DataColumn("RL_4", typeof(string));
                base.Columns.Add(this.columnRL_4);
                this.columnIa = new global::System.Data.DataColumn("Ia", typeof(string));
                base.Columns.Add(this.columnIa);
                this.columnfIa = new global::System.Data.DataColumn("fIa", typeof(string));
                base.Columns.Add(this.columnfIa);
                this.columnIb = new global::System.Data.DataColumn("Ib", typeof(string));
                base.Columns.Add(this.columnIb);
                this.columnfIb = new global::System.Data.DataColumn("fIb", typeof(string));
                base.Columns.Add(this.columnfIb);
                this.columnIc = new global::System.Data.DataColumn("Ic", typeof(string));
                base.Columns.Add(this.columnIc);
                this.columnfIc = new global::System.Data.DataColumn("fIc", typeof(string));
                base.Columns.Add(this.columnfIc);
                this.column_3Io_p = new global::System.Data.DataColumn("_3Io_p", typeof(string));
                base.Columns.Add(this.column_3Io_p);
                this.columnf3Io_p = new global::System.Data.DataColumn("f3Io_p", typeof(string));
                base.Columns.Add(this.columnf3Io_p);
                this.columnI1 = new global::System.Data.DataColumn("I1", typeof(string));
                base.Columns.Add(this.columnI1);
                this.columnI2 = new global::System.Data.DataColumn("I2", typeof(string));
                base.Columns.Add(this.columnI2);
                this.columnUa = new global::System.Data.DataColumn("Ua", typeof(string));
                base.Columns.Add(this.columnUa);
                this.columnfUa = new global::System.Data.DataColumn("fUa", typeof(string));
                base.Columns.Add(this.columnfUa);
                this.columnUb = new global::System.Data.DataColumn("Ub", typeof(string));
                base.Columns.Add(this.columnUb);
                this.columnfUb = new global::System.Data.DataColumn("fUb", typeof(string));
                base.Columns.Add(this.columnfUb);
                this.columnUc = new global::System.Data.DataColumn("Uc", typeof(string));
                base.Columns.Add(this.columnUc);
                this.columnfUc = new global::System.Data.DataColumn("fUc", typeof(string));
                base.Columns.Add(this.columnfUc);
                this.columnUab = new global::System.Data.DataColumn("Uab", typeof(string));
                base.Columns.Add(this.columnUab);
                this.columnfUab = new global::System.Data.DataColumn("fUab", typeof(string));
                base.Columns.Add(this.columnfUab);
                this.columnUbc = new global::System.Data.DataColumn("Ubc", typeof(string));
                base.Columns.Add(this.columnUbc);
                this.columnfUbc = new global::System.Data.DataColumn("fUbc", typeof(string));
                base.Columns.Add(this.columnfUbc);
                this.columnUca = new global::System.Data.DataColumn("Uca", typeof(string));
                base.Columns.Add(this.columnUca);
                this.columnfUca = new global::System.Data.DataColumn("fUca", typeof(string));
                base.Columns.Add(this.columnfUca);
                this.column_3Uo_ = new global::System.Data.DataColumn("_3Uo_", typeof(string));
                base.Columns.Add(this.column_3Uo_);
                this.columnf3Uo_ = new global::System.Data.DataColumn("f3Uo_", typeof(string));
                base.Columns.Add(this.columnf3Uo_);
                this.columnUad = new global::System.Data.DataColumn("Uad", typeof(string));
                base.Columns.Add(this.columnUad);
                this.columnfUad = new global::System.Data.DataColumn("fUad", typeof(string));
                base.Columns.Add(this.columnfUad);
                this.columnUbnn = new global::System.Data.DataColumn("Ubnn", typeof(string));
                base.Columns.Add(this.columnUbnn);
                this.columnI1divI2 = new global::System.Data.DataColumn("I1divI2", typeof(string));
                base.Columns.Add(this.columnI1divI2);
                this.columnU1 = new global::System.Data.DataColumn("U1", typeof(string));
                base.Columns.Add(this.columnU1);
                this.columnU2 = new global::System.Data.DataColumn("U2", typeof(string));
                base.Columns.Add(this.columnU2);
                this.columnZab = new global::System.Data.DataColumn("Zab", typeof(string));
                base.Columns.Add(this.columnZab);
                this.columnfZab = new global::System.Data.DataColumn("fZab", typeof(string));
                base.Columns.Add(this.columnfZab);
                this.columnZbc = new global::System.Data.DataColumn("Zbc", typeof(string));
                base.Columns.Add(this.columnZbc);
                this.columnfZbc = new global::System.Data.DataColumn("fZbc", typeof(string));
                base.Columns.Add(this.columnfZbc);
                this.columnZca = new global::System.Data.DataColumn("Zca", typeof(string));
                base.Columns.Add(this.columnZca);
                this.columnfZca = new global::System.Data.DataColumn("fZca", typeof(string));
                base.Columns.Add(this.columnfZca);
                this.columnZa0 = new global::System.Data.DataColumn("Za0", typeof(string));
                base.Columns.Add(this.columnZa0);
                this.columnfZa0 = new global::System.Data.DataColumn("fZa0", typeof(string));
                base.Columns.Add(this.columnfZa0);
                this.columnZb0 = new global::System.Data.DataColumn("Zb0", typeof(string));
                base.Columns.Add(this.columnZb0);
                this.columnfZb0 = new global::System.Data.DataColumn("fZb0", typeof(string));
                base.Columns.Add(this.columnfZb0);
                this.columnZc0 = new global::System.Data.DataColumn("Zc0", typeof(string));
                base.Columns.Add(this.columnZc0);
                this.columnfZc0 = new global::System.Data.DataColumn("fZc0", typeof(string));
                base.Columns.Add(this.columnfZc0);
                this.columnZp_0p = new global::System.Data.DataColumn("Zp_0p", typeof(string));
                base.Columns.Add(this.columnZp_0p);
                this.columnfZp_0p = new global::System.Data.DataColumn("fZp_0p", typeof(string));
                base.Columns.Add(this.columnfZp_0p);
                this.columnL = new global::System.Data.DataColumn("L", typeof(string));
                base.Columns.Add(this.columnL);
            }
        }
    }
}
