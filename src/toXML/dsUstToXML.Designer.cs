namespace MONITOR_PRIROVIA_DZ.toXML
{
    /// <summary>
    /// Параметры настроек для обмена через XML файл
    /// </summary>
    public partial class dsUstToXML : global::System.Data.DataSet
    {
        private datasDataTable tabledatas;

        public dsUstToXML()
        {
            this.InitClass();
        }

        public datasDataTable datas
        {
            get { return this.tabledatas; }
        }

        private void InitClass()
        {
            this.DataSetName = "dsUstToXM";
            this.tabledatas = new datasDataTable();
            base.Tables.Add(this.tabledatas);
        }

        public partial class datasDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnname;

            private global::System.Data.DataColumn columnfulName;

            private global::System.Data.DataColumn columnval;

            private global::System.Data.DataColumn columnRem;

            public datasDataTable()
            {
                this.TableName = "datas";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnname = new global::System.Data.DataColumn("name", typeof(string));
                base.Columns.Add(this.columnname);
                this.columnfulName = new global::System.Data.DataColumn("fulName", typeof(string));
                base.Columns.Add(this.columnfulName);
                this.columnval = new global::System.Data.DataColumn("val", typeof(string));
                base.Columns.Add(this.columnval);
                this.columnRem = new global::System.Data.DataColumn("Rem", typeof(string));
                base.Columns.Add(this.columnRem);
            }
        }
    }
}
