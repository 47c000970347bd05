/*
 * Answers configurator queries about cars by running LINQ to XML lookups over one static document
 * of car elements, keyed by carbrand, carmodel, parameter or id. Init must run before any query,
 * because it builds that document from the built-in CAN data and appends the cars from UserCAN.xml
 * in the working directory. AddNewParameters writes new car elements to that user file, and they
 * only reach the queries after the next Init. Lookups that return one value take the first
 * matching car, so a default entry comes before a user entry with the same brand and model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace zalsaZo
{
    //This class is used for CAN related configurator settings
    public class CAN
    {
        //Current CAN document in memory
        static XDocument xmlDoc;

        //Get car brands
        public static IEnumerable getBrands()

        {

            // Grouping by carbrand leaves one key per brand, sorted by that key; brands B, A, B
            // give A, B. The query is lazy and runs against xmlDoc each time the result is
            // enumerated.
            var brand = from el in xmlDoc.Descendants("car")
                        group new { brand = el.Element("carbrand").Value } by el.Element("carbrand").Value into groupedData
                        orderby groupedData.Key
                        select groupedData.Key;



            return brand;



        }


        //Get models specific to the selected brand
        public static IEnumerable getModels(string brand)
        {
            // Same grouping as getBrands, limited to cars of the given brand, so each model name
            // appears once and in order.
            var models = from el in xmlDoc.Descendants("car").Where(model => model.Element("carbrand").Value == brand)
                        group new { model = el.Element("carmodel").Value } by el.Element("carmodel").Value into groupedData
                        orderby groupedData.Key
                        select groupedData.Key;

            return models;
        }

        //Get parameters specific to the selected brand and car model
        public static IEnumerable getParameters(string brand, string model)
        {
            // Unlike brands and models, parameter names are not grouped, so a parameter listed in
            // several car elements appears once per element, ordered by name.
            var parameters = from el in xmlDoc.Descendants("car").Where(parameter => parameter.Element("carbrand").Value == brand && parameter.Element("carmodel").Value == model).OrderBy(parameter => parameter.Element("parameter").Value)
                            select el.Element("parameter").Value;
            return parameters;
        }


        /// <summary>
        /// Returns the id as a string, with "0" meaning no id was found.
        /// </summary>
        public static string getCarId(string brand, string model)
        {
           
            if (brand != null && model != null)
            {
                var getCarId = from el in xmlDoc.Descendants("car").Where(el => el.Element("carbrand").Value == brand && el.Element("carmodel").Value == model)
                               select el;

                {
                    // Only the first matching car is read; its id is returned straight away.
                    foreach (var y in getCarId)
                    {
                        try
                        {
                            // A car without an id element makes Element return null, so reading
                            // Value throws; the catch turns that into "0".
                            return y.Element("id").Value;

                       
                        }
                        catch
                        { return "0"; }
                    }
                    return "0";

                   

                }
                        

            }
            return "0";
        }

        public static int getCANType(string brand, string model)
        {
            if (brand != null && model != null)
            {
                // First throws if no car matches the brand and model, so callers should pass a
                // pair that the data contains.
                var canType = (from el in xmlDoc.Descendants("car").Where(parameter => parameter.Element("carbrand").Value == brand && parameter.Element("carmodel").Value == model)
                               select el.Element("cantype").Value).First();

                // The cantype text must parse as a byte, 0 to 255, before it is widened to int.
                return Convert.ToByte(canType);
            }
            return 0;
        }

        //Get brand for a particular car ID
        public static string getBrand(string id)
        {

            // The id comparison is on the text of the id element, so "07" and "7" do not match.
            var brandId = from el in xmlDoc.Descendants("car").Where(el => el.Element("id").Value == id)

                          select el;


            foreach (var y in brandId)
            {


                string brand = y.Element("carbrand").Value;

                return brand;
            }






            // An empty string means no car has this id.
            return "";
        }

        //Get model for a particular car ID
        public static string getModel(string id)
        {

            var brandId = from el in xmlDoc.Descendants("car").Where(el => el.Element("id").Value == id)

                          select el;


            foreach (var y in brandId)
            {


                string model = y.Element("carmodel").Value;

                return model;
            }






            // As in getBrand, an empty string means no car has this id.
            return "";
        }

        //Get the English name for an encoded parameter name
        public static string getParameterName(string carbrand, string carmodel, string parameterEnc)
        {
            // Maps an encoded parameter name back to its plain name for the same brand and model.
            var getParameterName = from el in xmlDoc.Descendants("car").Where(el => el.Element("carbrand").Value == carbrand && el.Element("carmodel").Value == carmodel && el.Element("parameterenc").Value == parameterEnc)

                                   select el;


            foreach (var y in getParameterName)
            {


                string parameter = y.Element("parameter").Value;

                return parameter;
            }

            // The text "notfound" marks no match; callers should compare against it rather than
            // against null.
            return "notfound";


        }

        //Get value of encoded attribute
        public static bool parameterIsEncoded(string brand, string model, string parameter)
        {
            var parameterIsEncoded = from el in xmlDoc.Descendants("car").Where(el => el.Element("carbrand").Value == brand && el.Element("carmodel").Value == model && el.Element("parameter").Value == parameter)

                                     select el;

            foreach (var y in parameterIsEncoded)
            {
                // Casting a missing attribute to string gives null, so a car with no encoded
                // attribute counts as not encoded.
                if ((string)y.Attribute("encoded") == "true")
                {
                    return true;
                }
            }
            return false;

        }

        //Return a List of CAN parameters to be loaded into the configurator for the selected brand, model and parameter
        public static List<CANParameters> getParameterValue(string brand, string model, string parameter)
        {


            // All car elements that share this brand, model and parameter name, which may be more
            // than one.
            var parameterValues = from el in xmlDoc.Descendants("car").Where(el => el.Element("carbrand").Value == brand && el.Element("carmodel").Value == model && el.Element("parameter").Value == parameter)

                                 select el;


            foreach (var y in parameterValues)
            {
                // If any one matching element is marked encoded, the whole result uses the encoded
                // shape, including the matching elements that are not marked.
                if ((string)y.Attribute("encoded") == "true")
                {
                    var encoded = from canParameters in xmlDoc.Descendants("car").Where(parameterValue => parameterValue.Element("carbrand").Value == brand && parameterValue.Element("carmodel").Value == model && parameterValue.Element("parameter").Value == parameter)
                                  select new CANParameters()
                                  {
                                      // parameterenc and id must exist, or reading Value throws;
                                      // flag, nr and threshold are optional and default to "0".
                                      parameterenc = canParameters.Element("parameterenc").Value,
                                      carid = canParameters.Element("id").Value,
                                      Flag = canParameters.Elements("flag").Any() ? canParameters.Element("flag").Value : "0",
                                     Nr = canParameters.Elements("nr").Any() ? canParameters.Element("nr").Value : "0",
                                      Threshold = canParameters.Elements("threshold").Any() ? canParameters.Element("threshold").Value : "0"
                                  };

                    // ToList runs the query at once, so the list does not change if xmlDoc is
                    // later replaced.
                    return encoded.ToList();
                }
            }



            // Reached when no matching element is marked encoded, including when nothing matches,
            // which gives an empty list.
            var nonEncoded = from canParameters in xmlDoc.Descendants("car").Where(parameterValue => parameterValue.Element("carbrand").Value == brand && parameterValue.Element("carmodel").Value == model && parameterValue.Element("parameter").Value == parameter)
                             select new CANParameters()
                             {
                                 // Every raw CAN field must be present on each matching element; a
                                 // missing one makes Element return null and Value throw.
                                 canid = canParameters.Element("canid").Value,
                                 cand0 = canParameters.Element("cand0").Value,
                                 cand1 = canParameters.Element("cand1").Value,
                                 cand2 = canParameters.Element("cand2").Value,
                                 cand3 = canParameters.Element("cand3").Value,
                                 canmask = canParameters.Element("canmask").Value,
                                 cana = canParameters.Element("cana").Value,
                                 canb = canParameters.Element("canb").Value,
                                 canc = canParameters.Element("canc").Value,
                                 cand = canParameters.Element("cand").Value,


                             };
            return nonEncoded.ToList();

        }


        //Return vehicle speed for the selected brand and model
        public static int getSpeed(string brand, string model)
        {
            if (brand != null && model != null)
            {
                // The speed is read from an attribute of the carmodel element, not from a child
                // element, and First throws when no car matches.
                var canSpeed = (from el in xmlDoc.Descendants("car").Where(parameter => parameter.Element("carbrand").Value == brand && parameter.Element("carmodel").Value == model)
                               select el.Element("carmodel").Attribute("speed").Value).First(); //Attributes are case sensitive!



                // As with cantype, the speed text must fit in a byte.
                return Convert.ToByte(canSpeed);
            }
            return 0;
        }

        //Load default CAN XML 
        public static void Init()
        {
            //Load default CAN data
            CANData canData = new CANData();
            // getData supplies the built-in XML as a string, which becomes the base document and
            // replaces any document loaded earlier.
            xmlDoc = XDocument.Parse(canData.getData());

            //Merge with user added CAN data
            if(File.Exists(".\\UserCAN.xml"))
            xmlDoc.Root.Add(XDocument.Load(".\\UserCAN.xml").Root.Elements());
        }


        //Create a new XML document with default and user CAN settings
        public static void SendCAN()
        {
            //Check if there are user added CAN settings and load them
            XDocument xmlCanSettings;
            // The relative path resolves against the process working directory, the same place
            // Init and AddNewParameters use.
            if (File.Exists(".\\UserCAN.xml"))
            {
                // Loads the user file if present, or else builds an empty cars document with the
                // same root name.
                xmlCanSettings = XDocument.Load(".\\UserCAN.xml");
            }
            else
            {
                //Create a new XML document
                xmlCanSettings = new XDocument(
                    new XDeclaration("1.0", "utf-8", ""),
                    new XElement("cars")
                    );
            }
        }

        //Add new CAN parameters 
        public static void AddNewParameters(object xDoc)
        {
            // The user file is read fresh, so parameters added in earlier calls are kept.
            XDocument xmlCanSettings;
            if (File.Exists(".\\UserCAN.xml"))
            {
                // Existing user cars are loaded so that the new ones are appended to them.
                xmlCanSettings = XDocument.Load(".\\UserCAN.xml");
            }
            else
            {
                //Create a new XML document
                xmlCanSettings = new XDocument(
                    new XDeclaration("1.0", "utf-8", ""),
                    new XElement("cars")
                    );
            }
            // The argument must be an XDocument, or the cast throws; its root's child elements are
            // appended as user cars.
            xmlCanSettings.Root.Add(((XDocument)xDoc).Root.Elements());
           
            // Overwrites UserCAN.xml with the merged set; xmlDoc is left unchanged until Init runs
            // again.
            xmlCanSettings.Save(".\\UserCAN.xml"); //Save the file with user added parameters
        }
    }
}
