/*
 * Describes a City query as criteria (two columns, two text filters joined by And, one sort),
 * copies that criteria into an XML document, gives it to the query engine to build, then prints
 * the engine.
 */
using System;
using QueryEngine;
using System.Xml;
using System.Xml.XPath;

namespace QueryEngineTest
{
    class Program
    {
        static void Main(string[] args)
        {
            MSSqlQueryEngine qEngine = new MSSqlQueryEngine();
            qEngine.Schema = new LocationDS();

            XmlDocument doc = new XmlDocument();

            CriteriaBuilder builder = new CriteriaBuilder();

            builder.AppendColumn("City", "Title");
            builder.AppendColumn("Country", "Title");
            builder.AppendCondition<string>("Country", "Title", ComparisonOperator.Like, "Iran");
            builder.AppendCondition<string>("Province", "Title", ComparisonOperator.Like, BooleanOperator.And, "Tehran");
            builder.AppendSort("City", "Title", false);

            qEngine.MainEntity = "City";

            // ImportNode copies the builder's node into this document, with its children, since a
            // node from another document cannot be appended directly.
            doc.AppendChild(doc.ImportNode(builder.CriteriaXmlNode, true));
            qEngine.CriteriaXml = doc;

            qEngine.BuildWholeQuery();

            Console.WriteLine(qEngine);
            // Keeps the console open until Enter is pressed.
            Console.ReadLine();

        }
    }
}
