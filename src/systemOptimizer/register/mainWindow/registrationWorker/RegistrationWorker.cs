/*
 * Connects a registration GUI to a registration backend, each built with a reference back to this
 * worker. Keys given to triggerKeyMatch go to the backend, and statuses passed to
 * reportMatchStatus go to the GUI as a key-match result.
 */
using systemOptimizer.register.mainWindow.registrationGui;
using systemOptimizer.register.mainWindow.registrationBackend;
using System.Drawing;


namespace systemOptimizer.register.mainWindow.registrationWorker
{
    public class RegistrationWorker
    {
        RegistrationGui rGui;
        RegistrationBackend rBkend;

        public bool bHasReBooted;

        public RegistrationWorker(bool isAdmin, bool isReg)
        {
            initGui();
            initBackend();

            bHasReBooted = true;

        }

        void initGui()
        {

            rGui = new RegistrationGui(this);

        }
        void initBackend()
        {
            rBkend = new RegistrationBackend(this);
        }
       
        public void triggerKeyMatch(string key)
        {
            iBackendKeyMatch(key);
        }

        public void completeRegistration()
        {
            // The GUI's restart confirmation runs before the backend registration is triggered.
            rGui.confirmRestart();
            rBkend.triggerRegistration();
        }

        public void reportMatchStatus(int status)
        { iGui(status); }


        void iBackendKeyMatch(string key) { rBkend.triggerKeyMatch(key); }
        void iGui(int status) { rGui.keyMatchResult(status); }

        public void showGui(Point loc)
        {
            rGui.setLocation(loc); 
            // The GUI is shown with the backend's current status.
            rGui.showGui(rBkend.getStatus());
        }
        
        public void showGui()
        {
            // With no location given, the GUI is placed at the screen origin (0,0).
            rGui.setLocation(new Point(0,0));
            rGui.showGui(rBkend.getStatus());
        }


    }
}
