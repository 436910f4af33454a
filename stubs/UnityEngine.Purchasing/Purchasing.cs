// Plain stand-in for Unity's in-app purchase service (billing; not rebuilt), written for this
// project: only the members PurchasingManager calls. The store answers unpaid: a purchase fails
// and a restore finds nothing. Only a test's own call to StandInStore.AnswerPaid(true) makes it
// answer paid.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }

    public enum PurchaseProcessingResult { Complete, Pending }

    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public class ProductDefinition
    {
        public string id;
        public ProductType type;
    }

    public class Product
    {
        public ProductDefinition definition;
        public bool hasReceipt;
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; private set; }

        public PurchaseEventArgs(Product product)
        {
            purchasedProduct = product;
        }
    }

    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance()
        {
            return new StandardPurchasingModule();
        }
    }

    public class ConfigurationBuilder
    {
        internal List<ProductDefinition> products = new List<ProductDefinition>();

        /// <summary>
        /// The module argument is ignored in this stub, unlike Unity, where it chooses the store
        /// the builder is configured for.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule module)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition { id = id, type = type });
            return this;
        }
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IStoreExtension { }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            StandInStore store = new StandInStore(listener, builder.products);
            // OnInitialized is called before Initialize returns, so while PurchasingManager's
            // constructor is still running; Unity answers later, after the store has fetched its
            // products, and may call OnInitializeFailed instead.
            listener.OnInitialized(store, store);
        }
    }

    /// <summary>
    /// The stand-in store: it answers unpaid unless a test has called AnswerPaid(true).
    /// </summary>
    public class StandInStore : IStoreController, IExtensionProvider, IAppleExtensions
    {
        private static bool answersPaid;
        private readonly IStoreListener listener;
        private readonly List<Product> products = new List<Product>();

        internal StandInStore(IStoreListener listener, List<ProductDefinition> definitions)
        {
            this.listener = listener;
            definitions.ForEach(d => products.Add(new Product { definition = d }));
        }

        /// <summary>
        /// For tests only: makes every store answer paid from now on.
        /// </summary>
        public static void AnswerPaid(bool paid)
        {
            answersPaid = paid;
        }

        public void InitiatePurchase(string productId)
        {
            Product product = products.Find(p => p.definition.id == productId);
            if (product == null)
            {
                listener.OnPurchaseFailed(new Product { definition = new ProductDefinition { id = productId } }, PurchaseFailureReason.ProductUnavailable);
            }
            else if (!answersPaid)
            {
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
            else
            {
                product.hasReceipt = true;
                // The value ProcessPurchase returns is ignored in this stub; in Unity a Pending
                // answer leaves the transaction open until the app confirms it.
                listener.ProcessPurchase(new PurchaseEventArgs(product));
            }
        }

        public T GetExtension<T>() where T : IStoreExtension
        {
            return (T)(object)this;
        }

        /// <summary>
        /// Unpaid, nothing is owned, so nothing is restored; the restore itself succeeds.
        /// </summary>
        public void RestoreTransactions(Action<bool> callback)
        {
            if (answersPaid)
            {
                foreach (Product product in products)
                {
                    if (product.definition.type == ProductType.NonConsumable)
                    {
                        product.hasReceipt = true;
                        listener.ProcessPurchase(new PurchaseEventArgs(product));
                    }
                }
            }
            callback(true);
        }
    }
}
