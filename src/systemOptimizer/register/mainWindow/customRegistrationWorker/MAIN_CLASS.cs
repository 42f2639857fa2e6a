namespace systemOptimizer.register.mainWindow.customRegistrationWorker
{
    /// <summary>
    /// The class ids that pick the register-now window's image (_1 to _10 of
    /// customRegistration.Properties.Resources).
    /// </summary>
    public class MAIN_CLASS
    {
        public class CLASS
        {
            public class PC_CLEANER_CLASS
            {
                public enum CLASS
                {
                    DISK_CLEANER = 1
                }
            }
        }
    }
}
