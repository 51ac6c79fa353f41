namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Образ памяти устройства: параметры (tblROM) и их биты (tblBitMap)
    /// </summary>
    public partial class dsMemory : global::System.Data.DataSet
    {
        private tblROMDataTable tabletblROM;

        private tblBitMapDataTable tabletblBitMap;

        public dsMemory()
        {
            this.InitClass();
        }

        public tblROMDataTable tblROM
        {
            get { return this.tabletblROM; }
        }

        public tblBitMapDataTable tblBitMap
        {
            get { return this.tabletblBitMap; }
        }

        private void InitClass()
        {
            this.DataSetName = "dsMemory";
            this.tabletblROM = new tblROMDataTable();
            base.Tables.Add(this.tabletblROM);
            this.tabletblBitMap = new tblBitMapDataTable();
            base.Tables.Add(this.tabletblBitMap);
        }

        public partial class tblROMDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columndata;

            private global::System.Data.DataColumn columnonUpdate;

            public tblROMDataTable()
            {
                this.TableName = "tblROM";
                this.InitClass();
            }

            public global::System.Data.DataColumn IDColumn
            {
                get { return this.columnID; }
            }

            public global::System.Data.DataColumn dataColumn
            {
                get { return this.columndata; }
            }

            public global::System.Data.DataColumn onUpdateColumn
            {
                get { return this.columnonUpdate; }
            }

            public tblROMRow NewtblROMRow()
            {
                return ((tblROMRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new tblROMRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(tblROMRow);
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string));
                base.Columns.Add(this.columnID);
                this.columndata = new global::System.Data.DataColumn("data", typeof(byte[]));
                base.Columns.Add(this.columndata);
                this.columnonUpdate = new global::System.Data.DataColumn("onUpdate", typeof(bool));
                base.Columns.Add(this.columnonUpdate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnonUpdate.DefaultValue = ((bool)(false));
            }
        }

        public partial class tblBitMapDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnIDbit;

            private global::System.Data.DataColumn columntxt;

            private global::System.Data.DataColumn columnbit;

            private global::System.Data.DataColumn columnonUpdate;

            public tblBitMapDataTable()
            {
                this.TableName = "tblBitMap";
                this.InitClass();
            }

            public global::System.Data.DataColumn IDColumn
            {
                get { return this.columnID; }
            }

            public global::System.Data.DataColumn IDbitColumn
            {
                get { return this.columnIDbit; }
            }

            public global::System.Data.DataColumn txtColumn
            {
                get { return this.columntxt; }
            }

            public global::System.Data.DataColumn bitColumn
            {
                get { return this.columnbit; }
            }

            public global::System.Data.DataColumn onUpdateColumn
            {
                get { return this.columnonUpdate; }
            }

            public tblBitMapRow NewtblBitMapRow()
            {
                return ((tblBitMapRow)(this.NewRow()));
            }

            public void AddtblBitMapRow(tblBitMapRow row)
            {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new tblBitMapRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(tblBitMapRow);
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string));
                base.Columns.Add(this.columnID);
                this.columnIDbit = new global::System.Data.DataColumn("IDbit", typeof(string));
                base.Columns.Add(this.columnIDbit);
                this.columntxt = new global::System.Data.DataColumn("txt", typeof(string));
                base.Columns.Add(this.columntxt);
                this.columnbit = new global::System.Data.DataColumn("bit", typeof(bool));
                base.Columns.Add(this.columnbit);
                this.columnonUpdate = new global::System.Data.DataColumn("onUpdate", typeof(bool));
                base.Columns.Add(this.columnonUpdate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIDbit}, true));
                this.columnIDbit.AllowDBNull = false;
                this.columnIDbit.Unique = true;
                this.columnonUpdate.DefaultValue = ((bool)(false));
            }
        }

        public partial class tblROMRow : global::System.Data.DataRow
        {
            private tblROMDataTable tabletblROM;

            internal tblROMRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tabletblROM = ((tblROMDataTable)(this.Table));
            }

            public string ID
            {
                get { return ((string)(this[this.tabletblROM.IDColumn])); }
                set { this[this.tabletblROM.IDColumn] = value; }
            }

            public byte[] data
            {
                get { return ((byte[])(this[this.tabletblROM.dataColumn])); }
                set { this[this.tabletblROM.dataColumn] = value; }
            }

            public bool onUpdate
            {
                get { return ((bool)(this[this.tabletblROM.onUpdateColumn])); }
                set { this[this.tabletblROM.onUpdateColumn] = value; }
            }
        }

        public partial class tblBitMapRow : global::System.Data.DataRow
        {
            private tblBitMapDataTable tabletblBitMap;

            internal tblBitMapRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tabletblBitMap = ((tblBitMapDataTable)(this.Table));
            }

            public string ID
            {
                get { return ((string)(this[this.tabletblBitMap.IDColumn])); }
                set { this[this.tabletblBitMap.IDColumn] = value; }
            }

            public string IDbit
            {
                get { return ((string)(this[this.tabletblBitMap.IDbitColumn])); }
                set { this[this.tabletblBitMap.IDbitColumn] = value; }
            }

            public string txt
            {
                get { return ((string)(this[this.tabletblBitMap.txtColumn])); }
                set { this[this.tabletblBitMap.txtColumn] = value; }
            }

            public bool bit
            {
                get { return ((bool)(this[this.tabletblBitMap.bitColumn])); }
                set { this[this.tabletblBitMap.bitColumn] = value; }
            }

            public bool onUpdate
            {
                get { return ((bool)(this[this.tabletblBitMap.onUpdateColumn])); }
                set { this[this.tabletblBitMap.onUpdateColumn] = value; }
            }
        }
    }
}
