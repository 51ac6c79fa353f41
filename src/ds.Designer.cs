namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Список открытых устройств
    /// </summary>
    public partial class ds : global::System.Data.DataSet
    {
        private dtDevicesDataTable tabledtDevices;

        public ds()
        {
            this.InitClass();
        }

        public dtDevicesDataTable dtDevices
        {
            get { return this.tabledtDevices; }
        }

        private void InitClass()
        {
            this.DataSetName = "ds";
            this.tabledtDevices = new dtDevicesDataTable();
            base.Tables.Add(this.tabledtDevices);
        }

        public partial class dtDevicesDataTable : global::System.Data.DataTable
        {
            private global::System.Data.DataColumn columnAddress;

            private global::System.Data.DataColumn columnOffline;

            private global::System.Data.DataColumn columnDEVNAME;

            private global::System.Data.DataColumn columnCOD;

            private global::System.Data.DataColumn columnSN;

            private global::System.Data.DataColumn columnVERCPU;

            private global::System.Data.DataColumn columnVERAI;

            private global::System.Data.DataColumn columnVERPW;

            public dtDevicesDataTable()
            {
                this.TableName = "dtDevices";
                this.InitClass();
            }

            public global::System.Data.DataColumn AddressColumn
            {
                get { return this.columnAddress; }
            }

            public global::System.Data.DataColumn OfflineColumn
            {
                get { return this.columnOffline; }
            }

            public global::System.Data.DataColumn DEVNAMEColumn
            {
                get { return this.columnDEVNAME; }
            }

            public global::System.Data.DataColumn CODColumn
            {
                get { return this.columnCOD; }
            }

            public global::System.Data.DataColumn SNColumn
            {
                get { return this.columnSN; }
            }

            public global::System.Data.DataColumn VERCPUColumn
            {
                get { return this.columnVERCPU; }
            }

            public global::System.Data.DataColumn VERAIColumn
            {
                get { return this.columnVERAI; }
            }

            public global::System.Data.DataColumn VERPWColumn
            {
                get { return this.columnVERPW; }
            }

            public dtDevicesRow NewdtDevicesRow()
            {
                return ((dtDevicesRow)(this.NewRow()));
            }

            public void AdddtDevicesRow(dtDevicesRow row)
            {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new dtDevicesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(dtDevicesRow);
            }

            private void InitClass()
            {
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(byte));
                base.Columns.Add(this.columnAddress);
                this.columnOffline = new global::System.Data.DataColumn("Offline", typeof(int));
                base.Columns.Add(this.columnOffline);
                this.columnDEVNAME = new global::System.Data.DataColumn("DEVNAME", typeof(string));
                base.Columns.Add(this.columnDEVNAME);
                this.columnCOD = new global::System.Data.DataColumn("COD", typeof(string));
                base.Columns.Add(this.columnCOD);
                this.columnSN = new global::System.Data.DataColumn("SN", typeof(uint));
                base.Columns.Add(this.columnSN);
                this.columnVERCPU = new global::System.Data.DataColumn("VERCPU", typeof(string));
                base.Columns.Add(this.columnVERCPU);
                this.columnVERAI = new global::System.Data.DataColumn("VERAI", typeof(string));
                base.Columns.Add(this.columnVERAI);
                this.columnVERPW = new global::System.Data.DataColumn("VERPW", typeof(string));
                base.Columns.Add(this.columnVERPW);
            }
        }

        public partial class dtDevicesRow : global::System.Data.DataRow
        {
            private dtDevicesDataTable tabledtDevices;

            internal dtDevicesRow(global::System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tabledtDevices = ((dtDevicesDataTable)(this.Table));
            }

            public byte Address
            {
                get { return ((byte)(this[this.tabledtDevices.AddressColumn])); }
                set { this[this.tabledtDevices.AddressColumn] = value; }
            }

            public int Offline
            {
                get { return ((int)(this[this.tabledtDevices.OfflineColumn])); }
                set { this[this.tabledtDevices.OfflineColumn] = value; }
            }

            public string DEVNAME
            {
                get { return ((string)(this[this.tabledtDevices.DEVNAMEColumn])); }
                set { this[this.tabledtDevices.DEVNAMEColumn] = value; }
            }

            public string COD
            {
                get { return ((string)(this[this.tabledtDevices.CODColumn])); }
                set { this[this.tabledtDevices.CODColumn] = value; }
            }

            public uint SN
            {
                get { return ((uint)(this[this.tabledtDevices.SNColumn])); }
                set { this[this.tabledtDevices.SNColumn] = value; }
            }

            public string VERCPU
            {
                get { return ((string)(this[this.tabledtDevices.VERCPUColumn])); }
                set { this[this.tabledtDevices.VERCPUColumn] = value; }
            }

            public string VERAI
            {
                get { return ((string)(this[this.tabledtDevices.VERAIColumn])); }
                set { this[this.tabledtDevices.VERAIColumn] = value; }
            }

            public string VERPW
            {
                get { return ((string)(this[this.tabledtDevices.VERPWColumn])); }
                set { this[this.tabledtDevices.VERPWColumn] = value; }
            }
        }
    }
}
