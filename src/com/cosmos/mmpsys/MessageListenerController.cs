using System.Collections.Generic;

namespace com.cosmos.mmpsys {
	/// <summary>
	/// Hands each message received on the socket thread over to the main thread (ML), where every
	/// listener registered for its id gets it. A listener's exception is logged and does not stop
	/// the others.
	/// </summary>
	public sealed class MessageListenerController : KE, OC {
		private MultiMap<string, QC> listeners = new MultiMap<string, QC>();

		public void addListener (string id, QC listener) {
			lock (listeners) {
				listeners.add(id, listener);
			}
		}

		public void L (MessageBytes message, RC connector) {
			ML.B(delegate {
				dispatch(message, connector);
			});
		}

		private void dispatch (MessageBytes message, RC connector) {
			List<QC> values;
			lock (listeners) {
				values = listeners.getValues(message.getId());
			}
			foreach (QC listener in values) {
				try {
					listener.K(message, connector);
				} catch (System.Exception ex) {
					gq.D(XOB.A(3262) + message.getId(), ex);
				}
			}
		}
	}
}
