namespace MONITOR_PRIROVIA_DZ.toXML
{
    /// <summary>
    /// Шаблон выделения параметров для экспорта
    /// </summary>
    public partial class templateSelect : global::System.Data.DataSet
    {
        private tblSelectDataTable tabletblSelect;

        public templateSelect()
        {
            this.InitClass();
        }

        public tblSelectDataTable tblSelect
        {
            get { return this.tabletblSelect; }
        }

        private void InitClass()
        {
            this.DataSetName = "templateSelect";
            this.tabletblSelect = new tblSelectDataTable();
            base.Tables.Add(this.tabletblSelect);
        }

        public partial class tblSelectDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnname;

            public tblSelectDataTable()
            {
                this.TableName = "tblSelect";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnname = new global::System.Data.DataColumn("name", typeof(string));
                base.Columns.Add(this.columnname);
            }
        }
    }
}
