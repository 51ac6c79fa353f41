using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    /// <summary>
    /// Светодиоды VD: те же назначения, что у выходов KL (frmRKL), для светодиодов «#CNF_OVD_VDxx»
    /// </summary>
    public class frmOLD : frmRKL
    {
        public frmOLD(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
            : base(dev, ds, info, "CNF_OVD_VD", "Светодиоды VD")
        {
        }
    }
}
