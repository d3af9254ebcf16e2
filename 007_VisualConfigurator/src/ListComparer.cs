/*
 * Lazily created singleton that checks whether two expert lists hold the same experts by Guid, in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VisualConfigurator.Forms;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator
{
    public class ListComparer
    {
        private static ListComparer _instance;

        public static ListComparer Instance { get { return _instance ?? (_instance = new ListComparer()); } }

        /// <summary>
        /// Both lists are sorted in place using ExpertData's default ordering, so callers see their
        /// lists reordered; afterwards each position must hold the same Guid in both lists. A null
        /// list throws NullReferenceException.
        /// </summary>
        public bool Equal(List<ExpertData> list1, List<ExpertData> list2)
        {
            if (list1.Count != list2.Count) return false;


            list1.Sort();
            list2.Sort();
            for (int i = 0; i < list1.Count; i++)
            {
                if (list1[i].Guid != list2[i].Guid) return false;
            }
            return true;
        }
    }

}
