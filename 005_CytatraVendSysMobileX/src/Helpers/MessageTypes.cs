/*
 * Defines a group of empty nested classes, each exposing one shared object through a static
 * Instance property. None holds data or behaviour, so only the type and the object's reference
 * identity tell them apart. Callers can use either one as a key or token. Each object is created
 * once, during the static initialization of its class.
 */
namespace Cytatra.VendSysMobileX.Helpers
{
    /// <summary>
    /// MessageTypes has no members of its own; it only groups the nested classes, which are named
    /// as MessageTypes.LoginPage and so on.
    /// </summary>
    public class MessageTypes
    {
        /// <summary>
        /// The nested classes keep their implicit public constructor, so new LoginPage() makes a
        /// separate object. A reference comparison against Instance is true only for the object
        /// this property returns.
        /// </summary>
        public class LoginPage
        {
            /// <summary>
            /// Assigned once during type initialization, which the runtime performs only once even
            /// with concurrent callers; readonly stops it from being reassigned afterwards.
            /// </summary>
            private static readonly LoginPage _instance = new LoginPage();
            /// <summary>
            /// Returns the same object on every call. No lazy creation or null check is needed,
            /// because the field is set before the getter can run.
            /// </summary>
            public static LoginPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }

        /// <summary>
        /// Built the same way as LoginPage. The classes share no base type beyond object, so a type
        /// test for one never matches another.
        /// </summary>
        public class AccountsPage
        {
            private static readonly AccountsPage _instance = new AccountsPage();
            public static AccountsPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }

        public class ServiceMachinePage
        {
            private static readonly ServiceMachinePage _instance = new ServiceMachinePage();
            public static ServiceMachinePage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }

        /// <summary>
        /// There is no Equals or GetHashCode override, so equality and hashing use reference
        /// identity. Instance can therefore serve as a dictionary key.
        /// </summary>
        public class DexSummaryPage
        {
            private static readonly DexSummaryPage _instance = new DexSummaryPage();
            public static DexSummaryPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }  
        public class SyncPage
        {
            private static readonly SyncPage _instance = new SyncPage();
            public static SyncPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }

        public class BarcodeTestPage
        {
            private static readonly BarcodeTestPage _instance = new BarcodeTestPage();
            public static BarcodeTestPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }      
        public class DriverMenuPage
        {
            private static readonly DriverMenuPage _instance = new DriverMenuPage();
            public static DriverMenuPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        } 
        /// <summary>
        /// The classes are not sealed, so an instance of a derived class would pass an is test for
        /// its base while being a different object from Instance.
        /// </summary>
        public class PickListPage
        {
            private static readonly PickListPage _instance = new PickListPage();
            public static PickListPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }      
        public class ServiceCallPage
        {
            private static readonly ServiceCallPage _instance = new ServiceCallPage();
            public static ServiceCallPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }      
        public class InstructionPage
        {
            private static readonly InstructionPage _instance = new InstructionPage();
            public static InstructionPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        } 
        public class InvTransferPage
        {
            private static readonly InvTransferPage _instance = new InvTransferPage();
            public static InvTransferPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }  
        public class PendingTransactionPage
        {
            private static readonly PendingTransactionPage _instance = new PendingTransactionPage();
            public static PendingTransactionPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        } 

        public class SalesTransactionPage
        {
            private static readonly SalesTransactionPage _instance = new SalesTransactionPage();
            public static SalesTransactionPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }

        public class SignaturePage
        {
            private static readonly SignaturePage _instance = new SignaturePage();
            public static SignaturePage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }     
        public class InvoiceHistoryViewPage
        {
            private static readonly InvoiceHistoryViewPage _instance = new InvoiceHistoryViewPage();
            public static InvoiceHistoryViewPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }
        public class LearnBarcodeViewPage
        {
            private static readonly LearnBarcodeViewPage _instance = new LearnBarcodeViewPage();
            public static LearnBarcodeViewPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }     
        public class PlanogramBuilderViewPage
        {
            private static readonly PlanogramBuilderViewPage _instance = new PlanogramBuilderViewPage();
            public static PlanogramBuilderViewPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }
        public class PlanogramAccountPage
        {
            private static readonly PlanogramAccountPage _instance = new PlanogramAccountPage();
            public static PlanogramAccountPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }
        public class ProcessCommsDeviceNumberPage
        {
            private static readonly ProcessCommsDeviceNumberPage _instance = new ProcessCommsDeviceNumberPage();
            public static ProcessCommsDeviceNumberPage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }

        /// <summary>
        /// Same shape as every other nested class here: a private static readonly field, set at
        /// initialization, and a getter that only returns it.
        /// </summary>
        public class PrototypePage
        {
            private static readonly PrototypePage _instance = new PrototypePage();
            public static PrototypePage Instance
            {
                get
                {
                    return _instance;
                }
            }
        }
    }
}
