using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;

namespace Presidents
{
    #region AllPresidents definition

    /// <summary>
    /// List of all US Presidents. Read from the configured XML file, or PresidentsData.xml by default.
    /// </summary>
    public class AllPresidents : List<President>
    {
        /// <summary>
        /// Reads list from XML file. Uses PresidentsData.xml in the current folder if none specified.
        /// </summary>
        public AllPresidents()
        {
            try
            {
                Clear();
                //Load the president data from XML file and store in AllPresidents class.
                string xmlFile = ConfigurationManager.AppSettings["PresidentList"];
                // A missing or empty PresidentList setting falls back to PresidentsData.xml,
                // resolved against the current folder.
                if (String.IsNullOrEmpty(xmlFile)) xmlFile = "PresidentsData.xml";
                if (!File.Exists(xmlFile))
                {
                    // A missing file leaves the list empty rather than throwing, so lookups
                    // against it then return null.
                    MessageBox.Show("President list file doesn't exist: " + xmlFile);
                    return;
                }
                XDocument dataXml = XDocument.Load(xmlFile);
                if (dataXml != null)
                {
                    // Every child of the List root is read as a president. Each needs FirstName,
                    // LastName and Order elements, otherwise Element returns null and reading
                    // Value throws.
                    var elements = from el in dataXml.Element("List").Elements()
                                   select el;
                    foreach (var el in elements)
                    {
                        var president = new President(
                            el.Element("FirstName").Value,
                            el.Element("LastName").Value,
                            el.Element("Order").Value);
                        // Records are kept in file order, so the file must list presidents by term
                        // with Cleveland only once for the index mapping to hold.
                        Add(president);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error occured when reading PresidentsData.xml. " + ex.ToString());
                // The exception is logged before it is rethrown.
                throw ex;
            }
        }

        /// <summary>
        /// Provides a list of all Presidents in an AllPresidents class.
        /// </summary>
        public static AllPresidents TheList = new AllPresidents();

        /// <summary>
        /// Provides a President reference typed to the number in the presidency order.
        /// </summary>
        /// <param name="order">Order President was President.</param>
        /// <returns>The President typed to his actual position in order, all the way up to current.</returns>
        public static President GetPresident(int order)
        {
            //First check it's within range. Only orders after 23 run one past the record count.
            if (order < 1 || order > TheList.Count + (order > 23 ? 1 : 0)) return null;

            //Then adjust for historical facts we know which have not been covered up to now.
            if (order <= 23) return TheList[order - 1]; //Early years are simple as no repeat terms have occurred.
            // Order 25 and later sit one slot lower because order 24 has no record of its own. For
            // example, order 25 maps to index 23, the 24th record.
            if (order > 24) return TheList[order - 2]; //There are 2 terms missing after Grover Cleveland's terms which altered the order number.
            // Only order 24 reaches here, and it shares index 21 with order 22.
            return TheList[21]; //Both Cleveland presidents should be the same record (#22)
        }
        #endregion
    }
}
