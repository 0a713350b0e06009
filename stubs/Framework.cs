// Stand-in for the hospital framework's models, helpers and conversions (not served by any registry).
// Only the members that DoctorsAdvice calls, written from those calls.
using System;
using System.Collections;

namespace Neusoft.FrameWork.Models
{
    /// <summary>The base object of every model: an ID with a name and free fields.</summary>
    public class NeuObject
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Memo { get; set; }
        public string User01 { get; set; }
        public string User02 { get; set; }
    }
}

namespace Neusoft.FrameWork.Public
{
    using Neusoft.FrameWork.Models;

    /// <summary>Looks names up by ID in a list of NeuObject, such as the employees.</summary>
    public class ObjectHelper
    {
        private ArrayList items = new ArrayList();

        public ObjectHelper()
        {
        }

        public ObjectHelper(ArrayList items)
        {
            this.items = items;
        }

        /// <summary>The Name of the item with this ID, "" when none has it.</summary>
        public string GetName(string id)
        {
            foreach (NeuObject item in this.items)
            {
                if (item.ID == id) return item.Name;
            }
            return "";
        }
    }
}

namespace Neusoft.FrameWork.Function
{
    /// <summary>Lenient conversions: null, empty or unparseable values give the type's zero.</summary>
    public static class NConvert
    {
        public static DateTime ToDateTime(object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime result;
            return value != null && DateTime.TryParse(value.ToString(), out result) ? result : DateTime.MinValue;
        }

        public static bool ToBoolean(object value)
        {
            if (value == null) return false;
            string text = value.ToString().Trim();
            decimal number;
            if (decimal.TryParse(text, out number)) return number != 0;
            return text.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public static decimal ToDecimal(object value)
        {
            decimal result;
            return value != null && decimal.TryParse(value.ToString(), out result) ? result : 0;
        }

        public static int ToInt32(object value)
        {
            return (int)ToDecimal(value);
        }
    }
}
