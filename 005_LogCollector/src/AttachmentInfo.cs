/*
 * Pairs a folder path with a display name, spaces turned to underscores, which is its string form
 * and its archive's name.
 */
using System;

namespace LogCollector
{
    public class AttachmentInfo
    {
        private string _showingName;

        public string ShowingName
        {
            get { return _showingName; }
            set { _showingName = value.Replace(' ', '_'); }
        }

        public string Path { get; set; }

        public override string ToString()
        {
            return ShowingName;
        }
    }
}
