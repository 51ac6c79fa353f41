namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Вспомогательные списки окон и таблица адресов для записи в устройство
    /// </summary>
    public partial class dsTemp : global::System.Data.DataSet
    {
        private tblListDataTable tabletblList;

        private tblListMapDataTable tabletblListMap;

        private tblListVKLPRINVDataTable tabletblListVKLPRINV;

        private tblListByteDataTable tabletblListByte;

        private tblFROMDataTable tabletblFROM;

        public dsTemp()
        {
            this.InitClass();
        }

        public tblListDataTable tblList
        {
            get { return this.tabletblList; }
        }

        public tblListMapDataTable tblListMap
        {
            get { return this.tabletblListMap; }
        }

        public tblListVKLPRINVDataTable tblListVKLPRINV
        {
            get { return this.tabletblListVKLPRINV; }
        }

        public tblListByteDataTable tblListByte
        {
            get { return this.tabletblListByte; }
        }

        public tblFROMDataTable tblFROM
        {
            get { return this.tabletblFROM; }
        }

        private void InitClass()
        {
            this.DataSetName = "dsTemp";
            this.tabletblList = new tblListDataTable();
            base.Tables.Add(this.tabletblList);
            this.tabletblListMap = new tblListMapDataTable();
            base.Tables.Add(this.tabletblListMap);
            this.tabletblListVKLPRINV = new tblListVKLPRINVDataTable();
            base.Tables.Add(this.tabletblListVKLPRINV);
            this.tabletblListByte = new tblListByteDataTable();
            base.Tables.Add(this.tabletblListByte);
            this.tabletblFROM = new tblFROMDataTable();
            base.Tables.Add(this.tabletblFROM);
        }

        public partial class tblListDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnitem;

            private global::System.Data.DataColumn columntxt;

            public tblListDataTable()
            {
                this.TableName = "tblList";
                this.InitClass();
            }

            public global::System.Data.DataColumn itemColumn
            {
                get { return this.columnitem; }
            }

            public global::System.Data.DataColumn txtColumn
            {
                get { return this.columntxt; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new tblListRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(tblListRow);
            }

            private void InitClass()
            {
                this.columnitem = new global::System.Data.DataColumn("item", typeof(string));
                base.Columns.Add(this.columnitem);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string));
                base.Columns.Add(this.columntxt);
            }
        }

        public partial class tblListMapDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnitem;

            private global::System.Data.DataColumn columntxt;

            public tblListMapDataTable()
            {
                this.TableName = "tblListMap";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnitem = new global::System.Data.DataColumn("item", typeof(string));
                base.Columns.Add(this.columnitem);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string));
                base.Columns.Add(this.columntxt);
            }
        }

        public partial class tblListVKLPRINVDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columndata;

            private global::System.Data.DataColumn columntxt;

            private global::System.Data.DataColumn columngroup;

            public tblListVKLPRINVDataTable()
            {
                this.TableName = "tblListVKLPRINV";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columndata = new global::System.Data.DataColumn("data", typeof(byte[]));
                base.Columns.Add(this.columndata);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string));
                base.Columns.Add(this.columntxt);
                this.columngroup = new global::System.Data.DataColumn("group", typeof(int));
                base.Columns.Add(this.columngroup);
            }
        }

        public partial class tblListByteDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnitem;

            private global::System.Data.DataColumn columntxt;

            public tblListByteDataTable()
            {
                this.TableName = "tblListByte";
                this.InitClass();
            }

            private void InitClass()
            {
                this.columnitem = new global::System.Data.DataColumn("item", typeof(byte));
                base.Columns.Add(this.columnitem);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string));
                base.Columns.Add(this.columntxt);
            }
        }

        public partial class tblFROMDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnAddress;

            private global::System.Data.DataColumn columndata;

            public tblFROMDataTable()
            {
                this.TableName = "tblFROM";
                this.InitClass();
            }

            public global::System.Data.DataColumn IDColumn
            {
                get { return this.columnID; }
            }

            public global::System.Data.DataColumn AddressColumn
            {
                get { return this.columnAddress; }
            }

            public global::System.Data.DataColumn dataColumn
            {
                get { return this.columndata; }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new tblFROMRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(tblFROMRow);
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string));
                base.Columns.Add(this.columnID);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(uint));
                base.Columns.Add(this.columnAddress);
                this.columndata = new global::System.Data.DataColumn("data", typeof(byte[]));
                base.Columns.Add(this.columndata);
            }
        }

        public partial class tblListRow : global::System.Data.DataRow
        {
            private tblListDataTable tabletblList;

            internal tblListRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tabletblList = ((tblListDataTable)(this.Table));
            }

            public string item
            {
                get { return ((string)(this[this.tabletblList.itemColumn])); }
                set { this[this.tabletblList.itemColumn] = value; }
            }

            public string txt
            {
                get { return ((string)(this[this.tabletblList.txtColumn])); }
                set { this[this.tabletblList.txtColumn] = value; }
            }
        }

        public partial class tblFROMRow : global::System.Data.DataRow
        {
            private tblFROMDataTable tabletblFROM;

            internal tblFROMRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tabletblFROM = ((tblFROMDataTable)(this.Table));
            }

            public string ID
            {
                get { return ((string)(this[this.tabletblFROM.IDColumn])); }
                set { this[this.tabletblFROM.IDColumn] = value; }
            }

            public uint Address
            {
                get { return ((uint)(this[this.tabletblFROM.AddressColumn])); }
                set { this[this.tabletblFROM.AddressColumn] = value; }
            }

            public byte[] data
            {
                get { return ((byte[])(this[this.tabletblFROM.dataColumn])); }
                set { this[this.tabletblFROM.dataColumn] = value; }
            }
        }
    }
}
