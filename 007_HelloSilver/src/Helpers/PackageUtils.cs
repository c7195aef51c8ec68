/*
 * Looks up product inventory records in two ways. By ID, it reads the packaged Products.xml,
 * parsed afresh through an XmlXapResolver on each call, and returns the first matching product
 * element or a MissingProductInfo. By name, it searches a fixed in-memory list of ten products,
 * ignoring case. The two sources are separate, so a product found by name need not exist by ID.
 */
namespace HelloSilver.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Windows;
    using HelloSilver.API;

    public class PackageUtils
    {
        private static XElement GetXmlDocFromDefaultPackage(string fileName)
        {
            // XmlXapResolver lets XmlReader.Create resolve the relative file name against the
            // application package.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                 XmlResolver = new XmlXapResolver()
            };

            // A new reader and a full parse happen on every ID lookup.
            using (XmlReader reader = XmlReader.Create(fileName, settings))
            {
                XElement xmlRoot = XElement.Load(reader);
                return xmlRoot;
            }
        }

        public static ProductInfo GetInventoryInfo(string id)
        {
            var productsXmlDoc = GetXmlDocFromDefaultPackage("Products.xml");
            // This is exact string equality on the raw attribute text, so "01" or " 1" won't match
            // ProductID "1". Elements without the attribute cast to null and never match a
            // non-null id.
            var products = productsXmlDoc.Elements("product").Where(element => (string)element.Attribute("ProductID") == id).ToList();
            if (products.Count == 0)
                return new MissingProductInfo() ;

            var productXml = products.ElementAt(0);

            // The int casts throw if ProductID, ProductSafetyStockLevel or ProductReorderPoint is
            // absent or isn't an integer. A missing string attribute just becomes null.
            ProductInfo product = new ProductInfo
            {
                ProductId = (int)productXml.Attribute("ProductID"),
                Name = (string)productXml.Attribute("ProductName"),
                ProductNumber = (string)productXml.Attribute("ProductNumber"),
                SafetyStockLevel = (int)productXml.Attribute("ProductSafetyStockLevel"),
                ReorderPoint = (int)productXml.Attribute("ProductReorderPoint")
            };
            return product;
        }

        public static IEnumerable<ProductInfo> GetInventoryInfoByName(string productName)
        {
            var products = GetSampleData();

            // Both sides are lowercased, so "ball" matches "Bearing Ball", "BB Ball Bearing" and
            // "Headset Ball Bearings". An empty string matches all ten products.
            string testValue = productName.ToLower();
            // ToArray materialises the matches, so the caller gets a fixed array rather than a
            // deferred query.
            var results = products.Where(product => product.Name.ToLower().Contains(testValue)).ToArray();
            return results;
        }

        private static IEnumerable<ProductInfo> GetSampleData()
        { 
            List<ProductInfo> products = new List<ProductInfo>() ;
            products.Add(new ProductInfo() { ProductId = 1, Name = "Adjustable Race", ProductNumber = "AR-5381", SafetyStockLevel = 1000, ReorderPoint = 750 });
            products.Add(new ProductInfo() { ProductId = 2, Name = "Bearing Ball", ProductNumber = "BA-8327", SafetyStockLevel = 1000, ReorderPoint = 750 });
            products.Add(new ProductInfo() { ProductId = 3, Name = "BB Ball Bearing", ProductNumber = "BE-2349", SafetyStockLevel = 800, ReorderPoint = 600 });
            products.Add(new ProductInfo() { ProductId = 4, Name = "Headset Ball Bearings", ProductNumber = "BE-2908", SafetyStockLevel = 800, ReorderPoint = 600 });
            products.Add(new ProductInfo() { ProductId = 327, Name = "Down Tube", ProductNumber = "DT-2377", SafetyStockLevel = 800, ReorderPoint = 600 });
            products.Add(new ProductInfo() { ProductId = 328, Name = "Mountain End Caps", ProductNumber = "EC-M092", SafetyStockLevel = 1000, ReorderPoint = 750 });
            products.Add(new ProductInfo() { ProductId = 371, Name = "Thin-Jam Hex Nut 7", ProductNumber = "HJ-7161", SafetyStockLevel = 1000, ReorderPoint = 750 });
            products.Add(new ProductInfo() { ProductId = 372, Name = "Thin-Jam Hex Nut 8", ProductNumber = "HJ-7162", SafetyStockLevel = 1000, ReorderPoint = 750 });
            products.Add(new ProductInfo() { ProductId = 373, Name = "Thin-Jam Hex Nut 12", ProductNumber = "HJ-9080", SafetyStockLevel = 1000, ReorderPoint = 750 });
            products.Add(new ProductInfo() { ProductId = 374, Name = "Thin-Jam Hex Nut 11", ProductNumber = "HJ-9161", SafetyStockLevel = 1000, ReorderPoint = 750 });
            return products;
        }
    }
}
