    /// <summary>
    /// Holds a timeout of 2000 and a retry count of 16 in public static fields that any code can
    /// change. It also holds a shared StateHolder2 that SetHandler replaces for every later
    /// GetHandler caller.
    /// </summary>
    internal static class SharedServices
    {
        public static int defaultTimeout = 2000;
        public static int defaultRetryCount = 16;
        private static StateHolder2 handler = new StateHolder2();

        public static StateHolder2 GetHandler()
        {
            return SharedServices.handler;
        }

        public static void SetHandler(StateHolder2 local1)
        {
            SharedServices.handler = local1;
        }
    }
