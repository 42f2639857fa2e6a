using System.Windows.Forms;
namespace systemOptimizer
{
    /// <summary>
    /// Records which tool section is selected, with one flag per section. Nothing here stops
    /// several flags from being true at once.
    /// </summary>
    class SystemOptimizerWorker
    {
        bool homeClicked;
        bool pcCareClicked;
        bool registryOptimizerClicked;
        bool diskCleanerClicked;
        bool regularMaintenanceClicked;
        bool registerClicked;
        /// <summary>
        /// A new instance starts with no section selected.
        /// </summary>
        public SystemOptimizerWorker() { setAllUnclicked();}
        /// <summary>
        /// Call this before setting the newly selected section so only that flag reads true.
        /// </summary>
        public void setAllUnclicked()
        {
            homeClicked = false;
            pcCareClicked = false;
            registryOptimizerClicked = false;
            diskCleanerClicked = false;
            regularMaintenanceClicked = false;
            registerClicked = false;
        }
        public bool isHomeClicked() { return homeClicked;}
        public void setHomeClicked(bool bValue) { homeClicked = bValue;}
        public bool isPCCareClicked() { return pcCareClicked;}
        public void setPCCareClicked(bool bValue) { pcCareClicked = bValue;}
        public bool isRegistryOptimizerClicked() { return registryOptimizerClicked;}
        public void setRegistryOptimizerClicked(bool bValue) { registryOptimizerClicked = bValue;}
        public bool isDiskCleanerClicked() { return diskCleanerClicked;}
        public void setDiskCleanerClicked(bool bValue) { diskCleanerClicked = bValue;}
        public bool isRegularMaintenanceClicked() { return regularMaintenanceClicked;}
        public void setRegularMaintenanceClicked(bool bValue) { regularMaintenanceClicked = bValue;}
        public bool isRegisterClicked() { return registerClicked;}
        public void setRegisterClicked(bool bValue) { registerClicked = bValue;}
    }
}
