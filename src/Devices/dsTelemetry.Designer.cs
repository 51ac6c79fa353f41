namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Телеметрия: регистры 0xF100.. (F03)
    /// </summary>
    public partial class dsTelemetry : global::System.Data.DataSet
    {
        private tblF03HDataTable tabletblF03H;

        public dsTelemetry()
        {
            this.InitClass();
        }

        public tblF03HDataTable tblF03H
        {
            get { return this.tabletblF03H; }
        }

        private void InitClass()
        {
            this.DataSetName = "dsTelemetry";
            this.tabletblF03H = new tblF03HDataTable();
            base.Tables.Add(this.tabletblF03H);
        }

        public partial class tblF03HDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnadr;

            private global::System.Data.DataColumn columndata;

            public tblF03HDataTable()
            {
                this.TableName = "tblF03H";
                this.InitClass();
            }

            public global::System.Data.DataColumn adrColumn
            {
                get { return this.columnadr; }
            }

            public global::System.Data.DataColumn dataColumn
            {
                get { return this.columndata; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new tblF03HRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(tblF03HRow);
            }

            private void InitClass()
            {
                this.columnadr = new global::System.Data.DataColumn("adr", typeof(ushort));
                base.Columns.Add(this.columnadr);
                this.columndata = new global::System.Data.DataColumn("data", typeof(byte[]));
                base.Columns.Add(this.columndata);
            }
        }

        public partial class tblF03HRow : global::System.Data.DataRow
        {
            private tblF03HDataTable tabletblF03H;

            internal tblF03HRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tabletblF03H = ((tblF03HDataTable)(this.Table));
            }

            public ushort adr
            {
                get { return ((ushort)(this[this.tabletblF03H.adrColumn])); }
                set { this[this.tabletblF03H.adrColumn] = value; }
            }

            public byte[] data
            {
                get { return ((byte[])(this[this.tabletblF03H.dataColumn])); }
                set { this[this.tabletblF03H.dataColumn] = value; }
            }
        }
    }
}
