using System.IO;
using System.Reflection;

namespace zalsaZo
{
    /// <summary>
    /// The default CAN vehicle database, shipped as the embedded resource zalsaZo.CANData.xml
    /// (CANData.xml beside this file).
    /// </summary>
    public class CANData
    {
        /// <summary>
        /// Returns the database XML text: a root of car elements, one per parameter.
        /// </summary>
        public string getData()
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("zalsaZo.CANData.xml"))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
