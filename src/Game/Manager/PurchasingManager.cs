/*
 * Sells and restores one non-consumable product, UNLOCK_ALL, through Unity's purchasing service.
 * The constructor registers the product and starts initialization; OnInitialized stores the
 * controller and extensions that Buy and Restore need, and either call fails with
 * PurchasingUnavailable until then. A paid purchase, new or restored, reaches ProcessPurchase,
 * which sets SaveManager.IsUnlock; results are reported as events fired on this instance.
 */
using Game.Core;
using UnityEngine;
using UnityEngine.Purchasing;

namespace Game.Manager
{
    /// <summary>
    /// Buys and restores the one product, the unlock of every scene, through the store. A paid
    /// answer saves IsUnlock and fires PURCHASE_SUCCESS; a refusal fires PURCHASE_FAIL; a restore
    /// that finds nothing fires RESTORE_NOTHING.
    /// </summary>
    public class PurchasingManager : Singleton<PurchasingManager>, IStoreListener
    {
        public const string UNLOCK_ALL = "unlock_all";
        public const string PURCHASE_SUCCESS = "purchase.success";
        public const string PURCHASE_FAIL = "purchase.fail";
        public const string RESTORE_NOTHING = "purchase.restore_nothing";

        private IStoreController controller;
        private IExtensionProvider extensions;

        public PurchasingManager()
        {
            // Initialization starts as soon as the singleton is created; controller and extensions
            // stay null until OnInitialized.
            ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
            builder.AddProduct(UNLOCK_ALL, ProductType.NonConsumable);
            UnityPurchasing.Initialize(this, builder);
        }

        public void Buy()
        {
            if (controller == null)
            {
                Fire(new BaseEvent(PURCHASE_FAIL, PurchaseFailureReason.PurchasingUnavailable));
                return;
            }
            controller.InitiatePurchase(UNLOCK_ALL);
        }

        public void Restore()
        {
            if (extensions == null)
            {
                Fire(new BaseEvent(PURCHASE_FAIL, PurchaseFailureReason.PurchasingUnavailable));
                return;
            }
            // Restored purchases arrive through ProcessPurchase, which sets IsUnlock, so checking
            // it in the callback tells whether anything was restored; the callback's result flag
            // is not read.
            extensions.GetExtension<IAppleExtensions>().RestoreTransactions((result) =>
            {
                if (!SaveManager.Instance.IsUnlock)
                {
                    Fire(new BaseEvent(RESTORE_NOTHING));
                }
            });
        }

        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            this.controller = controller;
            this.extensions = extensions;
        }

        public void OnInitializeFailed(InitializationFailureReason error)
        {
            Debug.LogWarning("Purchasing unavailable: " + error);
        }

        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
        {
            // Other product ids are not unlocked but are still reported Complete.
            if (e.purchasedProduct.definition.id == UNLOCK_ALL)
            {
                SaveManager.Instance.IsUnlock = true;
                Fire(new BaseEvent(PURCHASE_SUCCESS));
            }
            // Complete tells the store the transaction is finished, so it is not delivered again.
            return PurchaseProcessingResult.Complete;
        }

        public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
        {
            Debug.Log("Purchase of " + product.definition.id + " failed: " + reason);
            // The failure reason travels as the event's data, the same as the
            // PurchasingUnavailable failures fired by Buy and Restore.
            Fire(new BaseEvent(PURCHASE_FAIL, reason));
        }
    }
}
