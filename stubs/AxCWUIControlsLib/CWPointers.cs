// Stand-in for the ComponentWorks slide's pointer collection and pointers (CWPointers, CWPointer); README.md lists it.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AxCWUIControlsLib
{
    /// <summary>The pointers of an AxCWSlide, named "Pointer-1", "Pointer-2", ... in the order added.</summary>
    public class CWPointers
    {
        private readonly AxCWSlide slide;
        private readonly List<CWPointer> items = new List<CWPointer>();

        internal CWPointers(AxCWSlide slide)
        {
            this.slide = slide;
        }

        internal int Count
        {
            get { return this.items.Count; }
        }

        /// <summary>A pointer by name ("Pointer-2") or by 1-based index.</summary>
        public CWPointer Item(object nameOrIndex)
        {
            string name = nameOrIndex as string;
            if (name == null)
            {
                return this.items[Convert.ToInt32(nameOrIndex) - 1];
            }
            foreach (CWPointer pointer in this.items)
            {
                if (pointer.Name == name)
                {
                    return pointer;
                }
            }
            throw new ArgumentException("No pointer named " + name);
        }

        public CWPointer Add()
        {
            CWPointer pointer = new CWPointer(this.slide, "Pointer-" + (this.items.Count + 1));
            this.items.Add(pointer);
            this.slide.Invalidate();
            return pointer;
        }
    }

    public class CWPointer
    {
        private readonly AxCWSlide slide;
        private double value;
        private Color color = Color.RoyalBlue;

        internal CWPointer(AxCWSlide slide, string name)
        {
            this.slide = slide;
            this.Name = name;
            this.UserMovable = true;
        }

        internal string Name { get; private set; }

        /// <summary>Setting it moves the marker and raises no event.</summary>
        public double Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                this.slide.Invalidate();
            }
        }

        /// <summary>1-based number of the value pair nearest to Value; 0 when the slide has none.</summary>
        public int ValuePairIndex
        {
            get { return this.slide.ValuePairIndexOf(this.value); }
        }

        public Color Color
        {
            get { return this.color; }
            set
            {
                this.color = value;
                this.slide.Invalidate();
            }
        }

        /// <summary>False for indicator pointers, which the user cannot drag.</summary>
        public bool UserMovable { get; set; }
    }
}
