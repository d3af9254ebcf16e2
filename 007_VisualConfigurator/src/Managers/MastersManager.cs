/*
 * Keeps a process-wide list of master (SourceData) entries behind a lazily created single
 * instance, with add, remove, count and clear operations.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.Forms;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Forms.VisualExperts;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Managers
{
    public class MastersManager
    {
        private List<SourceData> Masters
        {
            get;
            set;
        }
        private static MastersManager _instance;
        public static MastersManager Instance
        {
            get { return _instance ?? (_instance = new MastersManager()); }
        }
        protected MastersManager()
        {
            Masters = new List<SourceData>();
        }

        public void AddMaster(SourceData masterData, bool loadingData = false)
        {
            // Duplicates are not checked, so the same entry added twice is counted twice; Remove
            // takes out only the first match.
            Masters.Add(masterData);
        }
        public void Remove(SourceData expertData)
        {
            Masters.Remove(expertData);
        }
        public int GetSourcesCount()
        {
            return Masters.Count;
        }
        public void Clear()
        {
            Masters.Clear();
        }
    }
}
