/*
 * Carries messages between the game and native platform code, and runs in-app purchases over them.
 * SMB sits in the middle: outgoing JNB messages are wrapped in a QNB, serialized to base64 and
 * handed to a platform sender. Incoming strings reach SMB through a VMB or UNB receiver and are
 * dispatched to receivers registered by channel name or by the runtime type of a deserialized PNB
 * payload. BNB, SNB, TNB and WNB each pair a sender with a receiver for one platform case. PMB
 * purchases through typed messages and RMB through native calls and channel strings, and both
 * report to NMB listeners. ZNB sends one CNB a few frames after startup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;
namespace A
{
    /// <summary>
    /// Store that works through typed messages: the constructor subscribes to the three response
    /// types, RE sends an FNB setup request, NJ sends an HNB purchase request, and RJ(ONB) turns
    /// the replies into calls on every listener.
    /// </summary>
    internal sealed class PMB : KE, TG, MMB, UMB 
    {
        public PMB(ZMB messenger)
        {
            this.messenger = messenger;
            // Registering these three types is what lets SMB route their replies to RJ(ONB).
            this.messenger.OJ(typeof(LNB), this);
            this.messenger.OJ(typeof(NNB), this);
            this.messenger.OJ(typeof(KNB), this);
        }
        
        public void RE(string serviceUrl, List<YGB> products, string userId, string clientToken)
        {
            gq.A(XOB.A(41119));
            // Keeps only products whose boe is ZGB.B; HandleBillingSupport later reports exactly
            // these, so it depends on RE having run first.
            this.storeProducts = products.FindAll(delegate(YGB product)
            {
                return product.boe == ZGB.B;
            });
            FNB fnb = new FNB(serviceUrl, userId, clientToken);
            this.messenger.N(fnb);
        }
        
        public void NJ(string productId)
        {
            gq.A(XOB.A(41154) + productId);
            // Only purchase results for this id are handled later; a second NJ before the reply
            // replaces it.
            this.currentProductId = productId;
            this.messenger.N(new HNB(productId));
        }
        
        public void OJ(NMB listener)
        {
            this.listeners.Add(listener);
        }
        
        public void PJ(NMB listener)
        {
            this.listeners.Remove(listener);
        }
        
        public bool QJ()
        {
            return true;
        }
        
        public void RJ(string channel, string[] arguments)
        {
            // PMB is registered only by message type, so the channel overload is not expected to
            // be called.
            throw new NotSupportedException();
        }
        
        public void RJ(ONB response)
        {
            // Dispatch goes by concrete response type; any type other than the three subscribed
            // ones throws.
            if (response is KNB)
            {
                gq.B(XOB.A(41193) + ((KNB)response).bxx);
                KNB knb = (KNB)response;
                // Only status DNB.B is reported as a failure; every other status is just logged.
                if (knb.bxw == DNB.B)
                {
                    this.NotifyPurchaseFailed(knb.bxx);
                }
            }
            else if (response is NNB)
            {
                gq.B(XOB.A(41256));
                this.HandlePurchases((NNB)response);
            }
            else
            {
                if (!(response is LNB))
                {
                    throw new Exception(XOB.A(41418));
                }
                gq.B(XOB.A(41327));
                this.HandleBillingSupport(((LNB)response).bxy);
            }
        }
        
        /// <summary>
        /// With support, each listener gets NI once per stored product, so 2 listeners and 3
        /// products give 6 calls; without support, each listener gets OI once.
        /// </summary>
        private void HandleBillingSupport(bool supported)
        {
            gq.B(XOB.A(41465) + supported);
            if (supported)
            {
                foreach (NMB listener in this.listeners)
                {
                    foreach (YGB product in this.storeProducts)
                    {
                        gq.A(XOB.A(41502) + product.bob + XOB.A(6464) + product.bof);
                        // The price text is bof followed by a suffix, and bof itself is passed as
                        // the numeric price.
                        listener.NI(product, product.bof + XOB.A(40903), product.bof);
                    }
                }
            }
            else
            {
                foreach (NMB listener in this.listeners)
                {
                    listener.OI(XOB.A(41545));
                }
            }
        }
        
        private void NotifyPurchaseFailed(string error)
        {
            foreach (NMB listener in this.listeners)
            {
                listener.ZH(this.currentProductId, error);
            }
        }

        /// <summary>
        /// Only entries for currentProductId are handled; before any NJ that id is null, Equals
        /// returns false, and every entry is only logged.
        /// </summary>
        private void HandlePurchases(NNB purchases)
        {
            gq.B(XOB.A(41604) + purchases.bxz.Count + XOB.A(41679));
            List<INB> list = purchases.bxz;
            using (List<INB>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    INB current = enumerator.Current;
                    gq.A(XOB.A(41692) + current.bxt);
                    if (current.bxt.Equals(this.currentProductId))
                    {
                        gq.A(XOB.A(41725) + current.bxu);
                        this.HandlePurchase(current);
                    }
                    else
                    {
                        gq.A(XOB.A(41788) + current.bxu + XOB.A(6461));
                    }
                }
            }
        }
        
        /// <summary>
        /// When bxu is set, an FF request carrying bxv goes through UG.A&lt;LJB&gt;().ZI, with an
        /// OMB built from the listeners and product id as the second argument; otherwise each
        /// listener gets ZH for the product.
        /// </summary>
        private void HandlePurchase(INB purchase)
        {
            if (purchase.bxu)
            {
                gq.B(XOB.A(41853));
                FF ff = new FF(XOB.A(41912));
                ff.VJ(XOB.A(41943), purchase.bxv);
                UG.A<LJB>().ZI(ff, new OMB(this.listeners, purchase.bxt));
                return;
            }
            using (List<NMB>.Enumerator enumerator = this.listeners.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    NMB current = enumerator.Current;
                    current.ZH(purchase.bxt, XOB.A(41960));
                }
            }
        }
        
        private List<NMB> listeners = new List<NMB>();
        
        private ZMB messenger;
        
        private string currentProductId;
        
        private List<YGB> storeProducts;
    }
    /// <summary>
    /// Store that calls native functions linked into the app binary through the __Internal import
    /// and receives results as channel strings; only one purchase may be pending at a time, tracked
    /// by purchaseInProgress and pendingProductId.
    /// </summary>
    public sealed class RMB : TG, MMB, UMB
    {
        public RMB()
        {
            this.initialized = false;
            this.purchaseInProgress = false;
            // Registers by channel name, so results arrive through RJ(string, string[]).
            UG.A<ZMB>().OJ(XOB.A(42081), this);
        }

        [DllImport("__Internal", EntryPoint = "setTransactionCheckServiceURL")]
        private static extern void SetTransactionCheckServiceUrl(string url);

        [DllImport("__Internal", EntryPoint = "setPurchasableProductIds")]
        private static extern void SetPurchasableProductIds(string productIds);
        
        [DllImport("__Internal", EntryPoint = "initializeInAppPurchaseService")]
        private static extern void InitializeInAppPurchaseService();
        
        [DllImport("__Internal", EntryPoint = "purchaseProduct")]
        private static extern void PurchaseProduct(string productId);

        [DllImport("__Internal", EntryPoint = "setAdditionalParameters")]
        private static extern void SetAdditionalParameters(string parameters);

        public void RE(string serviceUrl, List<YGB> products, string userId, string clientToken)
        {
            // Only the first call does anything; later calls are ignored, even with different
            // products.
            if (!this.initialized)
            {
                // Keeps only products whose boe is ZGB.C, which FindProduct searches later.
                this.storeProducts = products.FindAll(delegate(YGB product)
                {
                    return product.boe == ZGB.C;
                });
                SetTransactionCheckServiceUrl(serviceUrl + XOB.A(41975));
                SetPurchasableProductIds(this.JoinParameters(products.ConvertAll<string>((YGB product) => product.bob)));
                List<string> list = new List<string>
                {
                    XOB.A(42002) + userId,
                    XOB.A(42017) + clientToken
                };
                // All settings are passed to the native side before InitializeInAppPurchaseService
                // is called.
                SetAdditionalParameters(this.JoinParameters(list));
                InitializeInAppPurchaseService();
                this.initialized = true;
            }
        }

        /// <summary>
        /// Puts the separator between values but not after the last one: a, b, c give a, separator,
        /// b, separator, c; a single value comes back alone, and an empty list gives an empty
        /// string.
        /// </summary>
        private string JoinParameters(List<string> values)
        {
            string text = string.Empty;
            for (int i = 0; i < values.Count; i++)
            {
                text += values[i];
                if (i < values.Count - 1)
                {
                    text += XOB.A(4673);
                }
            }
            return text;
        }

        public void NJ(string productId)
        {
            // Fails at once when RE has not run or while another purchase is waiting for its
            // reply.
            if (this.initialized && !this.purchaseInProgress)
            {
                this.pendingProductId = productId;
                this.purchaseInProgress = true;
                PurchaseProduct(this.pendingProductId);
                return;
            }
            this.NotifyPurchaseFailed(productId, XOB.A(42034));
        }
        
        public void RJ(string channel, string[] arguments)
        {
            // Acts only on the channel subscribed in the constructor and only with at least one
            // argument; the first argument selects the event and later ones carry its data.
            if (channel.Equals(XOB.A(42081)) && arguments.Length >= 1)
            {
                string text = arguments[0];
                string s;
                if ((s = text) != null)
                {
                    if (!(s == XOB.A(42106)))
                    {
                        // The second recognized value leads to no listener call; its only effect
                        // is clearing purchaseInProgress below.
                        if (!(s == XOB.A(42137)))
                        {
                            if (!(s == XOB.A(42158)))
                            {
                                if (!(s == XOB.A(42187)))
                                {
                                    if (s == XOB.A(42234))
                                    {
                                        this.NotifyServiceUnavailable(arguments[1]);
                                    }
                                }
                                else
                                {
                                    // float.Parse uses the current culture and throws on text it
                                    // cannot read; the flag reset below is then skipped.
                                    this.NotifyProductInfo(arguments[1], arguments[2], float.Parse(arguments[3]));
                                }
                            }
                            else
                            {
                                // A failure is reported for pendingProductId, the product of the
                                // last accepted NJ.
                                this.NotifyPurchaseFailed(this.pendingProductId, arguments[1]);
                            }
                        }
                    }
                    else
                    {
                        this.NotifyPurchaseSucceeded(arguments[1]);
                    }
                }
            }
            // Cleared after every message on any channel, recognized or not, so a new purchase can
            // start.
            this.purchaseInProgress = false;
        }

        public void RJ(ONB response)
        {
            // RMB registers only by channel, so typed messages are not expected here.
            throw new NotSupportedException();
        }
        
        public void OJ(NMB listener)
        {
            this.listeners.Add(listener);
        }
        
        public void PJ(NMB listener)
        {
            this.listeners.Remove(listener);
        }
        
        public bool QJ()
        {
            return true;
        }

        private void NotifyPurchaseFailed(string productId, string error)
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].ZH(productId, error);
            }
        }
        
        private void NotifyPurchaseSucceeded(string productId)
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].YH(productId);
            }
        }
        
        private void NotifyServiceUnavailable(string message)
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].OI(message);
            }
        }
        
        private void NotifyProductInfo(string productId, string priceText, float price)
        {
            for (int i = 0; i < this.listeners.Count; i++)
            {
                this.listeners[i].NI(this.FindProduct(productId), priceText, price);
            }
        }

        /// <summary>
        /// Returns null when no stored product has the id, and NI then receives null.
        /// </summary>
        private YGB FindProduct(string productId)
        {
            return this.storeProducts.Find(delegate(YGB product)
            {
                return product.bob.Equals(productId);
            });
        }
        
        private List<NMB> listeners = new List<NMB>();
        
        private bool initialized;
        
        private bool purchaseInProgress;
        
        private string pendingProductId;
        
        private List<YGB> storeProducts;
    }

    /// <summary>
    /// Routes messages: N serializes outgoing ones for the sender given to the constructor, and the
    /// two SJ overloads dispatch incoming ones to receivers added with OJ and removed with PJ,
    /// keyed by channel name or by message type.
    /// </summary>
    public sealed class SMB : TG, TMB, ZMB
    {
        [Obsolete]
        public void SJ(string channel, string[] arguments)
        {
            // Channel path: every receiver registered for this channel name gets the raw
            // arguments.
            List<UMB> list = this.legacyReceivers.getValues(channel);
            using (List<UMB>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    UMB current = enumerator.Current;
                    current.RJ(channel, arguments);
                }
            }
        }
        
        public void SJ(string message)
        {
            // Receivers are looked up by the exact runtime type, so one registered for a base type
            // or interface does not get messages of a derived type.
            ONB onb = SMB.DeserializeMessage(message);
            List<UMB> list = this.receivers.getValues(onb.GetType());
            using (List<UMB>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    UMB current = enumerator.Current;
                    current.RJ(onb);
                }
            }
        }

        private static ONB DeserializeMessage(string message)
        {
            // The text is base64; its bytes are read as a PNB envelope whose bya field holds the
            // message, which must be one of the four types listed on that field.
            byte[] bytes = Convert.FromBase64String(message);
            Q q = new Q();
            O o = q.bzz();
            MemoryStream serializationStream = new MemoryStream(bytes);
            BinaryReader serializationReader = new BinaryReader(serializationStream);
            PNB pnb = o.A<PNB>(serializationReader);
            return pnb.bya;
        }
        
        [Obsolete]
        public void OJ(string channel, UMB receiver)
        {
            this.legacyReceivers.add(channel, receiver);
        }
        
        public void OJ(Type type, UMB receiver)
        {
            this.receivers.add(type, receiver);
        }
        
        [Obsolete]
        public void PJ(string channel, UMB receiver)
        {
            this.legacyReceivers.remove(channel, receiver);
        }
        
        public void PJ(Type type, UMB receiver)
        {
            this.receivers.remove(type, receiver);
        }
        
        public void TJ(string url)
        {
            Application.OpenURL(url);
        }
        public SMB(YMB sender, XMB receiver)
        {
            this.sender = sender;
            // The receiver is hooked here, so incoming messages can reach this object as soon as
            // construction ends.
            receiver.UJ(this);
        }
        
        public void N(JNB message)
        {
            string text = SMB.SerializeMessage(message);
            this.sender.N(text);
        }
        
        private static string SerializeMessage(JNB message)
        {
            // Outgoing messages travel inside a QNB, so they must be one of the four types listed
            // on its byb field.
            QNB serializationTarget = new QNB(message);
            Q q = new Q();
            P p = q.A();
            MemoryStream serializationStream = new MemoryStream();
            BinaryWriter serializationWriter = new BinaryWriter(serializationStream);
            p.A(serializationTarget, serializationWriter);
            // The stream's bytes are base64-encoded so the message can pass to the sender as a
            // string.
            return Convert.ToBase64String(serializationStream.ToArray());
        }
        private YMB sender;
        
        private MultiMap<string, UMB> legacyReceivers = new MultiMap<string, UMB>();
        
        private MultiMap<Type, UMB> receivers = new MultiMap<Type, UMB>();
    }
    public sealed class VMB : XMB
    {
        public VMB()
        {
        }
        
        /// <summary>
        /// RJ needs this to have run first; SMB's constructor calls it.
        /// </summary>
        public void UJ(TMB target)
        {
            this.target = target;
        }
        
        public void RJ(string message)
        {
            // A message containing the marker string is split on that marker. The first field
            // becomes the channel and the rest become arguments, so "x", marker, "1", marker, "2"
            // gives channel "x" and arguments ["1","2"]. An argument cannot itself contain the marker. Any other message
            // is treated as a serialized base64 envelope.
            if (message.Contains(XOB.A(42279)))
            {
                string[] array = message.Split(new string[]
                {
                    XOB.A(42279)
                }, StringSplitOptions.None);
                string channel = array[0];
                string[] arguments = new string[array.Length - 1];
                for (int i = 0; i < arguments.Length; i++)
                {
                    arguments[i] = array[i + 1];
                }
                this.target.SJ(channel, arguments);
                return;
            }
            this.target.SJ(message);
        }
        
        private TMB target;
    }
    public sealed class ANB : YMB
    {
        public void N(string message)
        {
            // Each message becomes the single argument of a static Java method on the class named
            // by the first string.
            AndroidJavaClass androidJavaClass = new AndroidJavaClass(XOB.A(42282));
            androidJavaClass.CallStatic(XOB.A(42363), new object[]
            {
                message
            });
        }
        
        public void UJ(XMB receiver)
        {
            this.receiver = receiver;
        }
        
        private XMB receiver;
    }
    public sealed class BNB : WMB
    {
        public BNB()
        {
        }
        
        /// <summary>
        /// Returns a new ANB on each call, while B and C return the same VMB, so Main's
        /// systemMessageReceiver and the receiver SMB hooks into are one object.
        /// </summary>
        public YMB A()
        {
            return new ANB();
        }
        
        public XMB B()
        {
            return this.receiver;
        }
        
        public VMB C()
        {
            return this.receiver;
        }
        
        private VMB receiver = new VMB();
    }
    /// <summary>
    /// In every message type, A returns one slot for each field number plus slot 0, so its length
    /// is the highest R number plus one; slot n lists the same types as the U attribute on field n,
    /// and the other slots stay null. CNB has no fields, so it has one slot.
    /// </summary>
    public sealed class CNB : T, JNB
    {
        public Type[][] A()
        {
            return new Type[1][];
        }
    }
    public sealed class ENB : T
    {
        public ENB(string value)
        {
            this.bxl = value;
        }
        
        public Type[][] A()
        {
            return new Type[2][];
        }
        [R(1)]
        public string bxl;
    }
    public sealed class FNB : T, JNB
    {
        public FNB(string serviceUrl, string userId, string clientToken)
        {
            this.bxm = serviceUrl;
            this.bxn = userId;
            this.C = clientToken;
            this.bxo = new List<ENB>();
        }
        
        /// <summary>
        /// Slot 4 repeats the U attribute on bxo; the string fields 1 to 3 need no types.
        /// </summary>
        public Type[][] A()
        {
            return new Type[][]
            {
                null,
                null,
                null,
                null,
                new Type[]
                {
                    typeof(ENB)
                }
            };
        }
        
        /// <summary>
        /// Adds one ENB to the bxo list, which the constructor starts empty.
        /// </summary>
        public void B(string value)
        {
            this.bxo.Add(new ENB(value));
        }
        [R(1)]
        public string bxm;
        [R(2)]
        public string bxn;
        [R(3)]
        public string C;
        [R(4), U(new Type[] { typeof(ENB) })]
        public List<ENB> bxo;
    }
    public sealed class GNB : T, JNB
    {
        public GNB(MNB kind, long amount, string itemId, string details)
        {
            this.bxp = kind;
            this.bxq = amount;
            this.bxr = itemId;
            this.B = details;
        }
        
        public Type[][] A()
        {
            return new Type[5][];
        }
        [R(1)]
        public MNB bxp;
        [R(2)]
        public long bxq;
        [R(3)]
        public string bxr;
        [R(4)]
        public string B;
    }
    public sealed class HNB : T, JNB
    {
        public HNB(string productId)
        {
            this.bxs = productId;
        }
        
        public Type[][] A()
        {
            return new Type[2][];
        }
        [R(1)]
        public string bxs;
    }
    public sealed class INB : T, ONB
    {
        public Type[][] A()
        {
            return new Type[4][];
        }
        [R(1)]
        public string bxt;
        [R(2)]
        public bool bxu;
        [R(3)]
        public long bxv;
    }
    public sealed class KNB : T, ONB
    {
        public Type[][] A()
        {
            return new Type[3][];
        }
        [R(1)]
        public DNB bxw;
        [R(2)]
        public string bxx;
    }
    public sealed class LNB : T, ONB
    {
        public Type[][] A()
        {
            return new Type[2][];
        }
        [R(1)]
        public bool bxy;
    }
    public sealed class NNB : T, ONB
    {
        public Type[][] A()
        {
            return new Type[][]
            {
                null,
                new Type[]
                {
                    typeof(INB)
                }
            };
        }
        [R(1), U(new Type[] { typeof(INB) })]
        public List<INB> bxz;
    }
    [V(2433014044u)]
    public sealed class PNB : T
    {
        public Type[][] A()
        {
            return new Type[][]
            {
                null,
                new Type[]
                {
                    typeof(INB),
                    typeof(NNB),
                    typeof(LNB),
                    typeof(KNB)
                }
            };
        }
        /// <summary>
        /// The same four types appear in slot 1 of A, and the two lists must match.
        /// </summary>
        [R(1), U(new Type[] { typeof(INB), typeof(NNB), typeof(LNB), typeof(KNB) })]
        public ONB bya;
    }
    [V(1599406088u)]
    public sealed class QNB : T
    {
        public QNB(JNB message)
        {
            this.byb = message;
        }
        
        public Type[][] A()
        {
            return new Type[][]
            {
                null,
                new Type[]
                {
                    typeof(FNB),
                    typeof(HNB),
                    typeof(CNB),
                    typeof(GNB)
                }
            };
        }
        /// <summary>
        /// Must match slot 1 of A, as in PNB.
        /// </summary>
        [R(1), U(new Type[] { typeof(FNB), typeof(HNB), typeof(CNB), typeof(GNB) })]
        public JNB byb;
    }

    public sealed class RNB : KE, YMB
    {
        public RNB()
        {
        }
        
        /// <summary>
        /// Sends nothing; the message is only logged.
        /// </summary>
        public void N(string message)
        {
            gq.C(XOB.A(42382));
        }
        
        public void UJ(XMB receiver)
        {
            this.receiver = receiver;
        }
        
        private XMB receiver;
    }
    public sealed class SNB : WMB
    {
        public SNB()
        {
        }
        
        public YMB A()
        {
            return new RNB();
        }
        
        public XMB B()
        {
            return this.receiver;
        }
        
        public VMB C()
        {
            return this.receiver;
        }
        
        private VMB receiver = new VMB();
    }
    
    public sealed class TNB : WMB
    {
        /// <summary>
        /// One UNB serves as both sender and receiver, and C exposes it as QC so Main can hand it
        /// to YB.A.
        /// </summary>
        public TNB(SC connection)
        {
            this.channel = new UNB(connection);
        }
        
        public YMB A()
        {
            return this.channel;
        }
        
        public XMB B()
        {
            return this.channel;
        }
        
        public QC C()
        {
            return this.channel;
        }
        
        private UNB channel;
    }
    
    public sealed class UNB : KE, QC, XMB, YMB
    {
        public const string A = "systemCom";

        public UNB(SC connection)
        {
            this.connection = connection;
        }
        
        /// <summary>
        /// Outgoing messages are only logged.
        /// </summary>
        public void N(string message)
        {
            gq.B(XOB.A(42467) + message);
        }
        
        /// <summary>
        /// Reads a channel string, an Int32 count, then that many strings: "x", 2, "1", "2" gives
        /// SJ("x", ["1","2"]); a negative count makes the array constructor throw.
        /// </summary>
        public void K(MessageBytes message, RC sender)
        {
            BinaryReader binaryReader = message.copyReader();
            string channel = binaryReader.ReadString();
            int num = binaryReader.ReadInt32();
            string[] array = new string[num];
            for (int i = 0; i < num; i++)
            {
                array[i] = binaryReader.ReadString();
            }
            this.target.SJ(channel, array);
        }
        
        public void UJ(TMB target)
        {
            this.target = target;
        }

        private TMB target;

        private SC connection;
    }
    
    public sealed class VNB : KE, YMB
    {
        public VNB()
        {
        }
        
        public void N(string message)
        {
            gq.A(XOB.A(42518) + message);
        }
    }
    public sealed class WNB : WMB
    {
        public WNB()
        {
        }
        
        /// <summary>
        /// Returns new objects on each call; XNB drops its target, so no incoming message is ever
        /// delivered.
        /// </summary>
        public YMB A()
        {
            return new VNB();
        }
        
        public XMB B()
        {
            return new XNB();
        }
    }
    public sealed class XNB : XMB
    {
        public XNB()
        {
        }
        
        /// <summary>
        /// The target is discarded, so nothing is forwarded.
        /// </summary>
        public void UJ(TMB target)
        {
        }
    }
    /// <summary>
    /// Implements AI with Unity's clock: D gives the last frame's duration, E the time since
    /// startup, and C does nothing.
    /// </summary>
    public sealed class YNB : AI
    {
        public YNB()
        {
        }
        
        public void C()
        {
        }
        
        public float D()
        {
            return Time.deltaTime;
        }
        
        public float E()
        {
            return Time.time;
        }
    }
    public sealed class ZNB : MonoBehaviour
    {
        public ZNB()
        {
        }
        
        /// <summary>
        /// framesUntilStart is decremented before the test, so the CNB goes out on the fifth
        /// Update, after which the component destroys itself and sends nothing more.
        /// </summary>
        public void Update()
        {
            this.framesUntilStart--;
            if (this.framesUntilStart == 0)
            {
                ME.A(typeof(ZNB)).B(XOB.A(42553));
                UG.A<ZMB>().N(new CNB());
                UnityEngine.Object.Destroy(this);
            }
        }
        private int framesUntilStart = 5;
    }
}
