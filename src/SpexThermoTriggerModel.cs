/*
 * Defines the XML names used for thermo triggers and the setup that holds them. ThermoTriggerSetup
 * owns an ordered list of ThermoTrigger, deep-copies it on Clone, and supports adding, removing
 * and moving an entry by a signed step that wraps around the ends.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;


namespace Agilent.B1500.Test.Methods.ServiceInterface
{
    /// <summary>
    /// Element names, spreadsheet attribute names and namespaces shared with the XML reader.
    /// </summary>
    public static class ThermoTriggerTraits
    {
        public static class Attribute
        {
            public const string SsNameKey = "Name";
            public const string SsTypeKey = "Type";
            public const string SsTypeString = "String";
            public const string SsTypeNumber = "Number";

            /// <summary>
            /// Both pairs carry the same namespace URI, one as the default namespace and one under
            /// the ss prefix.
            /// </summary>
            public static readonly KeyValuePair<string, string> Xmlns = new KeyValuePair<string, string>("xmlns", @"urn:schemas-microsoft-com:office:spreadsheet");
            public static readonly KeyValuePair<string, string> Ss = new KeyValuePair<string, string>("ss", @"urn:schemas-microsoft-com:office:spreadsheet");
        }

        public static class Element
        {
            public const string ThermoTriggerList = "Thermo-triggerList";
            public const string ThermoTrigger = "Thermo-trigger";
            public const string Temp = "Temp";
            public const string Center = "Center";
            public const string Radius = "Radius";
            public const string Delay = "Delay";
            public const string Action = "Action";
        }
    }

    [XmlRoot("ThermoTriggerSetup", Namespace = "Agilent.B1500.Test.Methods.ServiceInterface")]
    public class ThermoTriggerSetup : AutoMarshalByRefObject, IThermoTriggerSetup, ICloneable
    {
        /// <summary>
        /// The limit reported by MaxCount.
        /// </summary>
        private const int maxCount = 301;

        private List<ThermoTrigger> items;

        public ThermoTriggerSetup()
        {
            items = new List<ThermoTrigger>();
        }
        /// <summary>
        /// Each item is cloned, so the new setup shares no ThermoTrigger with x.
        /// </summary>
        protected ThermoTriggerSetup(ThermoTriggerSetup x)
        {
            this.items = new List<ThermoTrigger>();
            foreach (ThermoTrigger item in x.items)
                this.items.Add(item.Clone());
        }

        public ThermoTriggerSetup Clone()
        {
            return new ThermoTriggerSetup(this);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public List<ThermoTrigger> ThermoTriggers
        {
            get { return items; }
            set { items = value; }
        }

        public int Count { get { return items.Count; } }
        public int MaxCount { get { return maxCount; } }

        public ThermoTrigger this[int index] { get { return items[index]; } }

        public int IndexOf(ThermoTrigger item) { return items.IndexOf(item); }

        public ThermoTrigger Add()
        {
            ThermoTrigger item = new ThermoTrigger();
            items.Add(item);
            return item;
        }

        // 入力項目を移動して、移動後のインデックスを返す。
        public int Move(ThermoTrigger item, int step)
        {
            // An item not in the list throws ArgumentException before any change is made, which
            // also keeps CirculateIndex from running on an empty list.
            int index = items.IndexOf(item);
            if (index < 0)
                throw new ArgumentException();
            // The target is computed from the count before removal; with 5 items, moving index 1
            // by -3 gives -2, which wraps to 3, and the item is reinserted at 3.
            int newIndex = CirculateIndex(index + step);
            items.RemoveAt(index);
            items.Insert(newIndex, item);
            return newIndex;
        }

        public void Remove(ThermoTrigger item)
        {
            // An item that is not present makes IndexOf return -1, and RemoveAt then throws
            // ArgumentOutOfRangeException.
            items.RemoveAt(items.IndexOf(item));
        }

        private int CirculateIndex(int index)
        {
            // C# % keeps the sign of the dividend, so negative results are shifted by Count: -2 %
            // 5 is -2, returned as 3, while 7 % 5 gives 2.
            index %= items.Count;
            return index >= 0 ? index : items.Count + index;
        }
    }
}
