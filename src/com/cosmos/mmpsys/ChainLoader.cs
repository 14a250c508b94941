/*
 * Supplies file loaders that either read a file from a local folder or request it over a message
 * session, then hand the bytes to a data handler and announce the outcome as an id-keyed event. UD
 * keeps a multimap from event id to handlers, and FD invokes every handler stored under the
 * event's id, logging rather than propagating any exception a handler throws.
 * LocalFolderFileLoader and FileLoadRegister each create one loader per file name and pass the
 * other three request kinds to a fallback loader. FileLoadRegister queues messages given to K and
 * resolves them only in Z, matching each reply to its pending loader by id.
 */
using System;
using System.Collections.Generic;

namespace com.cosmos.mmpsys {
	/// <summary>
	/// Event arguments carrying the id under which UD routes them to listeners.
	/// </summary>
	public abstract class WD : System.EventArgs {
		private string id;
		public WD(string id) {
			this.id = id;
		}
		public string getId() {
			return id;
		}
	}

	/// <summary>
	/// Gives each subclass a logger in gq, fetched from ME for the concrete runtime type, so
	/// entries carry the subclass's name rather than KE.
	/// </summary>
	public class KE {
		protected readonly LE gq;

		protected KE() {
			gq = ME.A(GetType());
		}
	}
	
	/// <summary>
	/// Id-keyed event hub: handlers are stored as untyped objects under the id string and cast back
	/// to EventHandler of the dispatched argument type when FD fires.
	/// </summary>
	public class UD : KE, VD {
		private MultiMap<string, object> messageChainListeners = new MultiMap<string, object>();
		
		/// <summary>
		/// Register a handler with the same argument type that will later be dispatched under this
		/// id, because dispatchEvent casts each stored handler to EventHandler of the dispatched
		/// type outside its try block.
		/// </summary>
		public void AB<MessageArgsType>(string id, EventHandler<MessageArgsType> handler) where MessageArgsType : WD {
			messageChainListeners.add(id, handler);
		}
		
		public bool hasMessageChainListener (string id) {
			return messageChainListeners.containsKey(id);
		}

		/// <summary>
		/// Fires with this UD as the sender.
		/// </summary>
		public void FD<MessageArgsType>(MessageArgsType messageArgsType) where MessageArgsType : WD {
			dispatchEvent(this, messageArgsType);
		}
		
		/// <summary>
		/// Lets a subclass fire with a different sender object.
		/// </summary>
		protected void FD<MessageArgsType>(object obj, MessageArgsType messageArgsType) where MessageArgsType : WD {
			dispatchEvent(obj, messageArgsType);
		}

		/// <summary>
		/// Handlers run in the order getValues returns them. If one handler throws, the exception
		/// is logged at error level together with the event, the handler's target type and its
		/// method name, and the remaining handlers still run.
		/// </summary>
		private void dispatchEvent<MessageArgsType>(object obj, MessageArgsType messageArgsType) where MessageArgsType : WD {
			List<object> listeners = this.messageChainListeners.getValues(messageArgsType.getId());
			foreach (object item in listeners) {
				EventHandler<MessageArgsType> eventHandler = (EventHandler<MessageArgsType>) item;
				
				try {
					eventHandler.Invoke(obj, messageArgsType);
				} catch (Exception ex) {
					gq.D(XOB.A(4246) + messageArgsType + XOB.A(4307) + eventHandler.Target.GetType() + XOB.A(4316) + eventHandler.Method.Name, ex);
				}
			}
		}

		/// <summary>
		/// Drops every handler for every id.
		/// </summary>
		public void removeListeners () {
			this.messageChainListeners.clear();
		}

		public void BB<MessageArgsType>(string id, EventHandler<MessageArgsType> handler) where MessageArgsType : WD {
			messageChainListeners.remove(id, handler);
		}

		/// <summary>
		/// Copies each handler onto target by rebinding it rather than sharing it. For each stored
		/// delegate, a delegate of the same type is created over the method on target that has the
		/// same name, so a handler bound to this.onLoaded becomes target.onLoaded under the same
		/// id. The lookup searches public and non-public instance methods by name alone, so that
		/// method must exist on target's runtime type.
		/// </summary>
		protected void addListeners (UD target) {
			ICollection<string> keyCollection = this.messageChainListeners.getKeys();
			foreach (string key in keyCollection) {
				IList<object> listenerList = this.messageChainListeners.getValues(key);
				
				foreach (object listener in listenerList) {
					Delegate @delegate = (Delegate) listener;
					Type type = @delegate.GetType();
					string methodName = @delegate.Method.Name;
					System.Reflection.MethodInfo method = target.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
					Delegate @object = Delegate.CreateDelegate(type, target, method);
					
					target.messageChainListeners.add(key, @object);
				}
			}
		}
	}

	/// <summary>
	/// Adapts an EG to the byte-array handler interface by wrapping the bytes in a BinaryReader
	/// over a MemoryStream.
	/// </summary>
	public sealed class BinaryReaderDataHandler : HG {
		private EG loadable;

		public BinaryReaderDataHandler (EG loadable) {
			this.loadable = loadable;
		}

		public void J (byte[] bytes) {
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(bytes);
			this.loadable.DC(new System.IO.BinaryReader(memoryStream));
		}
	}

	/// <summary>
	/// Loads the R and S kinds from files under url, appending a fixed suffix for each kind to the
	/// short name; T, U and V go straight to fallbackLoader.
	/// </summary>
	public sealed class LocalFolderFileLoader : DG {
		private IG dataHandlerFactory;
		private string url;
		private DG fallbackLoader;

		public LocalFolderFileLoader (IG dataHandlerFactory, string url, DG fallbackLoader) {
			this.dataHandlerFactory = dataHandlerFactory;
			this.url = url;
			this.fallbackLoader = fallbackLoader;
		}

		/// <summary>
		/// Returns an unstarted load; nothing is read from disk until W is called on the result.
		/// </summary>
		public QH R (string shortFileName, EG loadable) {
			return new FileLoadMethod(url, shortFileName + XOB.A(3407), new BinaryReaderDataHandler(loadable));
		}

		/// <summary>
		/// Builds the handler for an SF through dataHandlerFactory, whereas R wraps its EG
		/// directly.
		/// </summary>
		public QH S (string shortFileName, SF loadable) {
			return new FileLoadMethod(url, shortFileName + XOB.A(3420), this.dataHandlerFactory.A(loadable));
		}

		public QH T (string shortFileName, HH loadable) {
			return fallbackLoader.T(shortFileName, loadable);
		}

		public QH U (string shortFileName, JH loadable) {
			return fallbackLoader.U(shortFileName, loadable);
		}

		public PF V (string shortFileName) {
			return fallbackLoader.V(shortFileName);
		}
	}

	/// <summary>
	/// Loads a file from disk synchronously inside W() and reports success or failure as an
	/// event.
	/// </summary>
	internal sealed class FileLoadMethod : UD, VD, QH {
		private const string FILE_LOADER = "fileLoader";
		
		private string url;
		private string shortFileName;
		private HG dataHandler;

		public FileLoadMethod (string url, string shortFileName, HG dataHandler) {
			this.url = url;
			this.shortFileName = shortFileName;
			this.dataHandler = dataHandler;
		}
		
		/// <summary>
		/// Runs entirely on the caller's thread. It fires the failure id when the file is missing
		/// or when reading or handling throws, and the success id only after dataHandler.J returns.
		/// </summary>
		public void W() {
			gq.A(XOB.A(3429) + this.shortFileName + XOB.A(3456));

			System.IO.FileInfo file = new System.IO.FileInfo(this.url + XOB.A(3489) + this.shortFileName);
			if (!file.Exists) {
				gq.D(XOB.A(3492) + file);
				this.FD(new FileLoadMethodEvent(XOB.A(3523), this));
				return;
			}
			
			byte[] fileBytes;
			try {
				using (System.IO.FileStream fileStream = new System.IO.FileStream(file.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
					// The whole file is read into a single array sized from the stream length.
					fileBytes = new Byte[fileStream.Length];
					fileStream.Read(fileBytes, 0, fileBytes.Length);
				}
				// Handler exceptions fall into the same catch as I/O errors, so a failure to parse
				// the bytes also reports failure.
				dataHandler.J(fileBytes);
				this.FD(new FileLoadMethodEvent(XOB.A(3544), this));
			} catch (Exception ex) {
				gq.D(XOB.A(3569) + file, ex);
				this.FD(new FileLoadMethodEvent(XOB.A(3523), this));
			}
		}
		
		public string X() {
			return XOB.A(3610) + this.shortFileName;
		}

		/// <summary>
		/// Constant 1, as for the other loaders in this file.
		/// </summary>
		public float Y () {
			return 1;
		}
	}
	
	/// <summary>
	/// Requests files through the server and handles replies in Z, so
	/// completion runs on the caller's update thread.
	/// </summary>
	internal sealed class FileLoadRegister : KE, QC, DG, WG {
		public const string FILE_LOADER_ANSWER = "fileLoaderAnswer";

		private IG dataHandlerFactory;
		private SC sessionSantaBeard;
		private DG fallbackLoader;
		/// <summary>
		/// Pending network loaders keyed by the suffixed file id; an entry lives from loadFileImp
		/// until its reply is handled.
		/// </summary>
		private Dictionary<string, MessageNetworkFileLoader> loadersMap = new Dictionary<string, MessageNetworkFileLoader>();
		/// <summary>
		/// Filled by K and drained by Z.
		/// </summary>
		private Queue<MessageBytes> receiveMessageBytesQueue = new Queue<MessageBytes>();
		
		public FileLoadRegister(IG dataHandlerFactory, SC sessionSantaBeard, DG fallbackLoader) {
			this.dataHandlerFactory = dataHandlerFactory;
			this.sessionSantaBeard = sessionSantaBeard;
			this.fallbackLoader = fallbackLoader;
		}

		/// <summary>
		/// The suffixed name is both the request id the loader sends and the key in loadersMap.
		/// </summary>
		public QH R (string shortFileName, EG loadable) {
			HG dataHandler = new BinaryReaderDataHandler(loadable);
			return loadFileImp(shortFileName + XOB.A(3407), dataHandler);
		}
		
		public QH S (string shortFileName, SF loadable) {
			HG dataHandler = dataHandlerFactory.A(loadable);
			return loadFileImp(shortFileName + XOB.A(3420), dataHandler);
		}

		/// <summary>
		/// Only one request per id may be pending. A second request for an id still in loadersMap
		/// logs a warning and receives a FakeFileLoader, whose W reports success immediately
		/// without loading anything, while the first loader keeps the entry.
		/// </summary>
		private QH loadFileImp (string id, HG dataHandler) {
			MessageNetworkFileLoader loader = new MessageNetworkFileLoader(sessionSantaBeard, id, dataHandler);
			if (loadersMap.ContainsKey(id)) {
				gq.C(XOB.A(3653) + id + XOB.A(3666));
				return new FakeFileLoader();
			}
			loadersMap.Add(id, loader);
			return loader;
		}
		
		public QH T (string shortFileName, HH loadable) {
			return fallbackLoader.T(shortFileName, loadable);
		}

		public QH U (string shortFileName, JH loadable) {
			return fallbackLoader.U(shortFileName, loadable);
		}

		public PF V (string shortFileName) {
			return fallbackLoader.V(shortFileName);
		}

		/// <summary>
		/// Only queues the message; nothing is parsed until Z runs.
		/// </summary>
		public void K(MessageBytes receiveMessage, RC connector) {
			receiveMessageBytesQueue.Enqueue(receiveMessage);
		}
		
		/// <summary>
		/// Handles every queued reply in arrival order, including any queued while the loop is
		/// running.
		/// </summary>
		public void Z() {
			while (receiveMessageBytesQueue.Count > 0) {
				handleMessage(receiveMessageBytesQueue.Dequeue());
			}
		}
		
		/// <summary>
		/// Reply layout: loader id string, success flag, then either a failure description string
		/// or an Int32 length followed by that many bytes. A reply for an unknown id is logged at
		/// error level and dropped.
		/// </summary>
		private void handleMessage(MessageBytes receiveMessage) {
			System.IO.BinaryReader receiveReader = receiveMessage.copyReader();
			string loaderId = receiveReader.ReadString();
			bool isOkay = receiveReader.ReadBoolean();
			MessageNetworkFileLoader fileLoader;
			if (!loadersMap.TryGetValue(loaderId, out fileLoader)) {
				gq.D(XOB.A(3892) + loaderId);
				return;
			}
			// Every reply ends its loader, so the same file can then be requested again.
			loadersMap.Remove(loaderId);

			string failedDescription;
			if (!isOkay) {
				failedDescription = receiveReader.ReadString();
				fileLoader.whenFailure(failedDescription);
				return;
			}
			int bufferLength = receiveReader.ReadInt32();
			System.IO.Stream receiveStream = receiveReader.BaseStream;
			// Rejects a negative length or, on a seekable stream, a length larger than the bytes
			// left; for example, with 100 bytes left after the length field, a length of 120
			// reports failure instead of reading.
			if (bufferLength < 0 || (receiveStream.CanSeek && bufferLength > receiveStream.Length - receiveStream.Position)) {
				fileLoader.whenFailure("Invalid data length: " + bufferLength);
				return;
			}
			byte[] buffer = receiveReader.ReadBytes(bufferLength);
			fileLoader.whenSuccess(buffer);
		}

		/// <summary>
		/// Placeholder returned for duplicate requests; its W fires the success event at once and
		/// no data is handled.
		/// </summary>
		private sealed class FakeFileLoader : UD, VD, QH {
			public FakeFileLoader() {
			}

			public void W() {
				this.FD(new FileLoadMethodEvent(XOB.A(3544), this));
			}

			public string X() {
				return XOB.A(3937);
			}

			public float Y () {
				return 1;
			}
		}
	}

	/// <summary>
	/// One network request for a file: W sends the id, and FileLoadRegister later calls whenSuccess
	/// or whenFailure from its reply handling, which fire this loader's events.
	/// </summary>
	internal sealed class MessageNetworkFileLoader : UD, VD, QH {
		private const string FILE_LOADER = "fileLoader";
		
		private SC sessionSantaBeard;
		private string id;
		private HG dataHandler;

		public MessageNetworkFileLoader(SC sessionSantaBeard, string id, HG dataHandler) {
			this.sessionSantaBeard = sessionSantaBeard;
			this.id = id;
			this.dataHandler = dataHandler;
		}
		
		/// <summary>
		/// The message carries only the id; completion arrives later through FileLoadRegister.Z.
		/// </summary>
		public void W() {
			gq.A(XOB.A(3429) + this.id + XOB.A(3948));
			
			MessageChainHead msg = sessionSantaBeard.M(XOB.A(3973));
			msg.putString(this.id);
			msg.send();
		}

		public string X() {
			return XOB.A(3994) + this.id;
		}

		public float Y () {
			return 1;
		}

		/// <summary>
		/// An exception from the handler becomes the failure event, so listeners see a failure
		/// rather than the exception.
		/// </summary>
		internal void whenSuccess (byte[] bytes) {
			gq.A(XOB.A(4029) + this.id + XOB.A(4040));
			
			try {
				dataHandler.J(bytes);
			} catch (Exception ex) {
				gq.D(XOB.A(4105) + this.id, ex);
				this.FD(new FileLoadMethodEvent(XOB.A(3523), this));
				return;
			}
			
			this.FD(new FileLoadMethodEvent(XOB.A(3544), this));
		}

		/// <summary>
		/// Logs the description at debug level, then fires the failure event.
		/// </summary>
		public void whenFailure (string failedDescription) {
			gq.A(XOB.A(4178) + this.id + XOB.A(4239) + failedDescription);

			this.FD(new FileLoadMethodEvent(XOB.A(3523), this));
		}
	}
}
