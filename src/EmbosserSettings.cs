/*
 * Holds embosser output settings as plain properties with no checks. Each property reads and
 * writes its own field, and nothing here computes, saves or loads a value. A new instance starts
 * with null strings, zero counts and both sidedness flags false, so callers must set every value
 * they rely on.
 */
namespace VelleTor
{
    public class EmbosserSettings
    {
        string embossername;
        string outputprinter;
        bool zfolding;
        int multipleimpact;
        string papersize;
        int characters;
        int lines;
        int bindingmargin;
        int topmargin;
        bool singlesided;
        /// <summary>
        /// Single and double sided are two separate flags that nothing here keeps exclusive, so
        /// both can be true, or both false, at the same time.
        /// </summary>
        bool doublesided;

        /// <summary>
        /// Sets nothing: every field keeps its C# default until a property is assigned.
        /// </summary>
        public EmbosserSettings()
        {
            
        }

        public string EmbosserName
        {
            get
            {
                return this.embossername;
            }
            set
            {
                this.embossername = value;
            }
        }

        public string OutputPrinter
        {
            get
            {
                return this.outputprinter;
            }
            set
            {
                this.outputprinter = value;
            }
        }

        public bool ZFolding
        {
            get
            {
                return this.zfolding;
            }
            set
            {
                this.zfolding = value;
            }
        }

        public int MultipleImpact
        {
            get
            {
                return this.multipleimpact;
            }
            set
            {
                this.multipleimpact = value;
            }
        }

        /// <summary>
        /// PaperSize is free text and is not checked against any list of sizes.
        /// </summary>
        public string PaperSize
        {
            get 
            { 
                return this.papersize; 
            }
            set 
            { 
                this.papersize = value;
            }
        }

        /// <summary>
        /// Characters, Lines and the margins are plain integers with no unit or limit enforced
        /// here; negative or zero values are stored as given.
        /// </summary>
        public int Characters
        {
            get
            {
                return this.characters;
            }
            set
            {
                this.characters = value;
            }
        }

        public int Lines
        {
            get
            {
                return this.lines;
            }
            set
            {
                this.lines = value;
            }
        }

        public int BindingMargin
        {
            get
            {
                return this.bindingmargin;
            }
            set
            {
                this.bindingmargin = value;
            }
        }

        public int TopMargin
        {
            get
            {
                return this.topmargin;
            }
            set
            {
                this.topmargin = value;
            }
        }

        public bool SingleSided
        {
            get
            {
                return this.singlesided;
            }
            set
            {
                this.singlesided = value;
            }
        }

        public bool DoubleSided
        {
            get
            {
                return this.doublesided;
            }
            set
            {
                this.doublesided = value;
            }
        }
    }
}
