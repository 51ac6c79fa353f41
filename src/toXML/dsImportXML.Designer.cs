namespace MONITOR_PRIROVIA_DZ.toXML
{
    /// <summary>
    /// Параметры XML файла, проверенные по карте памяти для импорта
    /// </summary>
    public partial class dsImportXML : global::System.Data.DataSet
    {
        private tblDataDataTable tabletblData;

        public dsImportXML()
        {
            this.InitClass();
        }

        public tblDataDataTable tblData
        {
            get { return this.tabletblData; }
        }

        private void InitClass()
        {
            this.DataSetName = "dsImportXML";
            this.tabletblData = new tblDataDataTable();
            base.Tables.Add(this.tabletblData);
        }

        public partial class tblDataDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnname;

            private global::System.Data.DataColumn columnval;

            private global::System.Data.DataColumn columnfulName;

            private global::System.Data.DataColumn columnRem;

            private global::System.Data.DataColumn columnresImport;

            public tblDataDataTable()
            {
                this.TableName = "tblData";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnname = new global::System.Data.DataColumn("name", typeof(string));
                base.Columns.Add(this.columnname);
                this.columnval = new global::System.Data.DataColumn("val", typeof(string));
                base.Columns.Add(this.columnval);
                this.columnfulName = new global::System.Data.DataColumn("fulName", typeof(string));
                base.Columns.Add(this.columnfulName);
                this.columnRem = new global::System.Data.DataColumn("Rem", typeof(string));
                base.Columns.Add(this.columnRem);
                this.columnresImport = new global::System.Data.DataColumn("resImport", typeof(int));
                base.Columns.Add(this.columnresImport);
            }
        }
    }
}
