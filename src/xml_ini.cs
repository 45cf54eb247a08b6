using System;

namespace prism_stats
{
    /// <summary>
    /// The output file names shown in the options' property grid.
    /// </summary>
    class xml_ini
    {
        public String Average { get; set; }
        public String Delta { get; set; }
        public String Extract_By_Points { get; set; }
        public String Maximum { get; set; }
        public String Minimum { get; set; }
        public String Standard_Deviation { get; set; }
    }
}
