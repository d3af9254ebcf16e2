using System.Collections.Generic;
using System.Linq;

namespace NorraLio.Lib.Experts.FieldTypes
{
    /// <summary>
    /// The names one instrument goes by at different brokers, e.g. XAUUSD and GOLD. Its MQL form,
    /// which the receiver expert reads, is the names joined by ','.
    /// </summary>
    public class SymbolNameMapping : List<string>
    {
        public SymbolNameMapping Clone()
        {
            var clone = new SymbolNameMapping();
            clone.AddRange(this);
            return clone;
        }

        /// <summary>
        /// A mapping names at least two symbols, none of them empty or given twice.
        /// </summary>
        public bool IsValid(out string errorMessage)
        {
            errorMessage = null;
            if (this.Any(string.IsNullOrWhiteSpace))
                errorMessage = "A symbol name is empty.";
            else if (Count < 2)
                errorMessage = "Please enter at least two names of the symbol.";
            else if (this.Distinct().Count() != Count)
                errorMessage = "A symbol name is given twice: " + string.Join(", ", this);
            return errorMessage == null;
        }

        public override bool Equals(object obj)
        {
            var other = obj as SymbolNameMapping;
            return other != null && this.SequenceEqual(other);
        }

        public override int GetHashCode()
        {
            return this.Aggregate(0, (hash, name) => hash * 31 + name.GetHashCode());
        }

        public override string ToString()
        {
            return string.Join(",", this);
        }
    }

    /// <summary>
    /// A receiver's symbol mappings. The MQL form is the mappings joined by ';'.
    /// </summary>
    public class SymbolNameMappingList : List<SymbolNameMapping>
    {
        public SymbolNameMappingList Clone()
        {
            var clone = new SymbolNameMappingList();
            clone.AddRange(this.Select(mapping => mapping.Clone()));
            return clone;
        }

        /// <summary>
        /// Every mapping is valid and no symbol name is in two mappings.
        /// </summary>
        public bool IsValid(out string errorMessage)
        {
            foreach (var mapping in this)
            {
                if (!mapping.IsValid(out errorMessage))
                    return false;
            }
            var repeated = this.SelectMany(mapping => mapping).GroupBy(name => name).FirstOrDefault(group => group.Count() > 1);
            errorMessage = repeated == null ? null : "The symbol " + repeated.Key + " is in two mappings.";
            return repeated == null;
        }

        public string GetStringForDisplay()
        {
            return string.Join("; ", this.Select(mapping => string.Join(" = ", mapping)));
        }

        public override bool Equals(object obj)
        {
            var other = obj as SymbolNameMappingList;
            return other != null && this.SequenceEqual(other);
        }

        public override int GetHashCode()
        {
            return this.Aggregate(0, (hash, mapping) => hash * 31 + mapping.GetHashCode());
        }

        public override string ToString()
        {
            return string.Join(";", this);
        }
    }
}
