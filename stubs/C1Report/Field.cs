// Stands in for Field and FieldCollection of the C1.C1Report assembly: a named report field with
// its text or picture and its place on the page, and the report's fields by name.
using System.Collections.Generic;
using System.Drawing;

namespace C1.C1Report
{
    public class Field
    {
        public Field(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Text { get; set; }
        /// <summary>The file name of a picture drawn in the field's place.</summary>
        public object Picture { get; set; }
        internal Rectangle Bounds { get; set; }
        internal bool Calculated { get; set; }
        internal bool Bold { get; set; }
    }

    public class FieldCollection : List<Field>
    {
        /// <summary>The field of that name; null when the layout has none.</summary>
        public Field this[string name]
        {
            get { return Find(f => f.Name == name); }
        }
    }
}
