// Stand-in for the external inventory service behind 010_SilverRia's ExternalServices reference:
// a WCF service (basicHttpBinding, SOAP 1.1) with the client's contract, answering from a small
// product table of its own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using HelloSilver.API;

namespace InventoryService
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IInventoryManager
    {
        [OperationContract]
        ProductInfo GetInventoryById(int id);

        [OperationContract]
        List<ProductInfo> GetInventoryByName(string name);
    }

    public class InventoryManager : IInventoryManager
    {
        private static readonly ProductInfo[] Products =
        {
            new ProductInfo { ProductId = 316, Name = "Blade", ProductNumber = "BL-2036", SafetyStockLevel = 800, ReorderPoint = 600 },
            new ProductInfo { ProductId = 317, Name = "LL Crankarm", ProductNumber = "CA-5965", SafetyStockLevel = 500, ReorderPoint = 375 },
            new ProductInfo { ProductId = 318, Name = "ML Crankarm", ProductNumber = "CA-6738", SafetyStockLevel = 500, ReorderPoint = 375 },
            new ProductInfo { ProductId = 319, Name = "HL Crankarm", ProductNumber = "CA-7457", SafetyStockLevel = 500, ReorderPoint = 375 },
            new ProductInfo { ProductId = 320, Name = "Chainring Bolts", ProductNumber = "CB-2903", SafetyStockLevel = 1000, ReorderPoint = 750 },
            new ProductInfo { ProductId = 321, Name = "Chainring Nut", ProductNumber = "CN-6137", SafetyStockLevel = 1000, ReorderPoint = 750 },
            new ProductInfo { ProductId = 322, Name = "Chainring", ProductNumber = "CR-7833", SafetyStockLevel = 1000, ReorderPoint = 750 },
            new ProductInfo { ProductId = 323, Name = "Crown Race", ProductNumber = "CR-9981", SafetyStockLevel = 1000, ReorderPoint = 750 }
        };

        /// <summary>Null when no product has that ID.</summary>
        public ProductInfo GetInventoryById(int id)
        {
            return Products.FirstOrDefault(product => product.ProductId == id);
        }

        /// <summary>The products whose name holds the text, in any case.</summary>
        public List<ProductInfo> GetInventoryByName(string name)
        {
            string text = (name ?? string.Empty).ToLowerInvariant();
            return Products.Where(product => product.Name.ToLowerInvariant().Contains(text)).ToList();
        }
    }
}
