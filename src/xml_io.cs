using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace prism_stats
{
    class xml_io
    {
        XmlNodeType nodeType;
        string XMLName;
        string XMLValue;
        String[] iniArray = new String[400];
        public xml_io()
        {
        }
        public String[] getIniArray()
        {
            return iniArray;
        }
        public void readXML(String fileName)
        {
            // Path is the program's base directory plus fileName, so the file must sit next to the
            // executable, not in the working directory.
            XmlTextReader reader = new XmlTextReader(AppDomain.CurrentDomain.BaseDirectory.ToString()
                + "\\" + fileName);
            // No resolver, so external DTDs and entities are never fetched while reading.
            reader.XmlResolver = null;
            // This first Read is not stored, so the first node never enters the array.
            reader.Read();
            int i = 0;
            // Closed even when reading throws, so the settings file is not left locked.
            try
            {
                while (reader.Read())
                {
                    reader.MoveToElement();
                    nodeType = reader.NodeType;
                    XMLName = reader.Name.ToString(); // element name
                    XMLValue = reader.Value.ToString();  // ini field value, ... "Text"

                    // Whitespace nodes are dropped, so writeXML sees no layout and adds its own line
                    // breaks.
                    if (nodeType != XmlNodeType.Whitespace)
                    {
                        // Each kept node takes three slots: kind name, node name, value. The array
                        // starts with 400 slots and doubles when a node, with what an empty element
                        // adds, might not fit.
                        if (i + 9 > iniArray.Length)
                            Array.Resize(ref iniArray, iniArray.Length * 2);
                        // An element with no text, <X></X> or <X/>, gets an empty Text node, and
                        // <X/> its end tag, so each value keeps its slot and every tag is closed.
                        if (nodeType == XmlNodeType.EndElement && i >= 3 && iniArray[i - 3] == "Element")
                        {
                            iniArray[i++] = "Text"; iniArray[i++] = ""; iniArray[i++] = "";
                        }
                        iniArray[i] = nodeType.ToString();
                        i++;
                        iniArray[i] = XMLName;
                        i++;
                        iniArray[i] = XMLValue;
                        i++;
                        if (reader.IsEmptyElement)
                        {
                            iniArray[i++] = "Text"; iniArray[i++] = ""; iniArray[i++] = "";
                            iniArray[i++] = "EndElement"; iniArray[i++] = XMLName; iniArray[i++] = "";
                        }
                    }
                }
            }
            finally
            {
                reader.Close();
            }
        }
        public void writeXML(String fileName)
        {
            TextWriter tw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory.ToString()
                + "\\" + fileName);
            int i = 0;
            tw.WriteLine("<GridCalc_ini>"); // write the root tag
            // Stops at the first slot equal to the root name, normally the root's end tag, so the
            // root is written once by hand.
            while (iniArray[i] != "GridCalc_ini")
            {
                if (iniArray[i] == "Element") // it's a start tag
                {
                    tw.Write("<" + iniArray[++i] + ">"); // write a <  > - element tagged pair
                }
                else if (iniArray[i] == "Text") // it's a text string - write it with & < > " ' escaped
                {
                    // Skips the empty name of a Text node to reach its value.
                    i++;
                    String val = iniArray[++i] ;
                    tw.Write(System.Security.SecurityElement.Escape(val));
                }
                else if (iniArray[i] == "EndElement") // it's an end tag
                {
                    tw.WriteLine("</" + iniArray[++i] + ">"); // write tagged pair
                }
                else
                {
                    i++; // skip over name and value entries
                }
            }
            tw.Close();
        }
    }
}
