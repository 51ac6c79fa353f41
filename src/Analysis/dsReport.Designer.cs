namespace MONITOR_PRIROVIA_DZ.Analysis
{
    /// <summary>
    /// Данные отчёта анализа настроек: назначения DI, KL и VD
    /// </summary>
    public partial class dsReport : global::System.Data.DataSet
    {
        private tblDIDataTable tabletblDI;

        private tblKLDataTable tabletblKL;

        private tblVDDataTable tabletblVD;

        public dsReport()
        {
            this.InitClass();
        }

        public tblDIDataTable tblDI
        {
            get { return this.tabletblDI; }
        }

        public tblKLDataTable tblKL
        {
            get { return this.tabletblKL; }
        }

        public tblVDDataTable tblVD
        {
            get { return this.tabletblVD; }
        }

        private void InitClass()
        {
            this.DataSetName = "dsReport";
            this.tabletblDI = new tblDIDataTable();
            base.Tables.Add(this.tabletblDI);
            this.tabletblKL = new tblKLDataTable();
            base.Tables.Add(this.tabletblKL);
            this.tabletblVD = new tblVDDataTable();
            base.Tables.Add(this.tabletblVD);
        }

        public partial class tblDIDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columntxt;

            private global::System.Data.DataColumn columndi;

            public tblDIDataTable()
            {
                this.TableName = "tblDI";
                this.InitClass();
            }

            public global::System.Data.DataColumn IDColumn
            {
                get { return this.columnID; }
            }

            public global::System.Data.DataColumn txtColumn
            {
                get { return this.columntxt; }
            }

            public global::System.Data.DataColumn diColumn
            {
                get { return this.columndi; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new tblDIRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(tblDIRow);
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string));
                base.Columns.Add(this.columnID);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string));
                base.Columns.Add(this.columntxt);
                this.columndi = new global::System.Data.DataColumn("di", typeof(string));
                base.Columns.Add(this.columndi);
            }
        }

        public partial class tblKLDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columntxt;

            private global::System.Data.DataColumn columnkl;

            public tblKLDataTable()
            {
                this.TableName = "tblKL";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string));
                base.Columns.Add(this.columnID);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string));
                base.Columns.Add(this.columntxt);
                this.columnkl = new global::System.Data.DataColumn("kl", typeof(string));
                base.Columns.Add(this.columnkl);
            }
        }

        public partial class tblVDDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columntxt;

            private global::System.Data.DataColumn columnvd;

            public tblVDDataTable()
            {
                this.TableName = "tblVD";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string));
                base.Columns.Add(this.columnID);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string));
                base.Columns.Add(this.columntxt);
                this.columnvd = new global::System.Data.DataColumn("vd", typeof(string));
                base.Columns.Add(this.columnvd);
            }
        }

        public partial class tblDIRow : global::System.Data.DataRow
        {
            private tblDIDataTable tabletblDI;

            internal tblDIRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tabletblDI = ((tblDIDataTable)(this.Table));
            }

            public string ID
            {
                get { return ((string)(this[this.tabletblDI.IDColumn])); }
                set { this[this.tabletblDI.IDColumn] = value; }
            }

            public string txt
            {
                get { return ((string)(this[this.tabletblDI.txtColumn])); }
                set { this[this.tabletblDI.txtColumn] = value; }
            }

            public string di
            {
                get { return ((string)(this[this.tabletblDI.diColumn])); }
                set { this[this.tabletblDI.diColumn] = value; }
            }
        }
    }
}
