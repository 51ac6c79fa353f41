/*
 * Wraps an enum value with its ToString text as DisplayValue for list binding; GetCollection
 * returns one wrapper per value of an enum type, skipping any value listed in excludes.
 */
using System;
using System.Collections;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    public class EnumBinder
    {
        private Enum _value;
        private string _text;

        public EnumBinder(Enum en)
        {
            _value = en;
            _text=en.ToString();
        }

        public Enum Value{
            get { return _value; }
        }

        public string DisplayValue
        {
            get{
                return _text;
            }
        }

        public static ArrayList GetCollection(Type enumType, object[] excludes = null ) 
        {
            ArrayList r = new ArrayList();
            Array items = Enum.GetValues(enumType);
            // With excludes null, add stays true and every value is kept.
            bool add = true;
            Enum en;
            foreach (object o in items)
            {
                en=(Enum)o;
                if (excludes != null)
                {
                    add = true;
                    foreach (object om in excludes)
                    {
                        // Enum.CompareTo throws when om is of a different enum type, so excludes
                        // must contain values of enumType.
                        if (en.CompareTo(om) == 0)
                        {
                            add = false;
                            break;
                        }
                    }

                }
                if (add) r.Add(new EnumBinder(en));
            }
            return r;
        }
    }
}
