using com.cosmos.mmpsys;

namespace A
{
    /// <summary>
    /// The debug link of debug builds: one connection to the debug server at the host and port of
    /// the settings (QW), made on the first A(). Messages from the server go to the listeners
    /// registered for their id, on the main thread.
    /// </summary>
    public static class YB
    {
        public static bool DEBUG_MODE_ACTIVE = false;

        private static MessageListenerController controller = new MessageListenerController();

        private static LocalServerMessageConnector connector;

        private static string profile;

        public static SC A()
        {
            if (connector == null)
            {
                connector = new LocalServerMessageConnector(QW.DebugServerHost, QW.DebugServerPort, controller);
                connector.start();
                DEBUG_MODE_ACTIVE = true;
            }
            return connector;
        }

        public static void A(string id, QC listener)
        {
            controller.addListener(id, listener);
        }

        /// <summary>
        /// Keeps the developer profile that QW.Profile was set to.
        /// </summary>
        public static void B(string profile)
        {
            YB.profile = profile;
        }

        public static void cae()
        {
            connector.stopConnection();
            DEBUG_MODE_ACTIVE = false;
        }
    }
}
