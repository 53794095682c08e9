using System.Data;

namespace WindowsFormsApplication5
{
    /// <summary>
    /// The data set the report windows bind: one table, Position, whose rows creat_xml writes to
    /// Data.xml.
    /// </summary>
    public class Positions : DataSet
    {
        public Positions()
        {
            Tables.Add("Position");
        }
    }
}
