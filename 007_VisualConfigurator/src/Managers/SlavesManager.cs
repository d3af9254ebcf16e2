/*
 * Keeps a process-wide list of slave (ReceiverData) entries behind a lazily created single
 * instance, and caps the count for some copier types.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.Annotations;
using NorraLio.Lib.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Managers
{
    public class SlavesManager
    {
        private List<ReceiverData> Slaves { get; set; }
        [NotNull]
        private static SlavesManager _instance;
        public static SlavesManager Instance
        {
            get { return _instance ?? (_instance = new SlavesManager()); }
        }
        protected SlavesManager()
        {
            Slaves = new List<ReceiverData>();
        }
        public bool AddSlave(ReceiverData slaveData, bool loadingData = false)
        {
            // For the ForexCopier and EAExecuter types, a second slave is refused and the method
            // returns false. The warning is shown only when the call is not part of loading saved
            // data, so loading stays silent but still rejects the extra slave.
            if (Constants.CopierType == CopierType.ForexCopier || Constants.CopierType == CopierType.EAExecuter)
            {
                if (Slaves.Count == 1)
                {
                    if(!loadingData) new MagicMB("This Forex Copier version supports one Slave account only.\nPlease upgrade to Forex Copier Multiaccount to add more Slave accounts.").ShowDialog();
                    return false;
                }
            }
            // The other copier types have no limit, and duplicates are not checked.
            Slaves.Add(slaveData); return true;
        }
        public void Remove(ReceiverData expertData)
        {
            Slaves.Remove(expertData);
        }        
        public int GetReceiversCount()
        {
            return Slaves.Count;
        }
        public void Clear()
        {
            Slaves.Clear();
        }
    }
}
