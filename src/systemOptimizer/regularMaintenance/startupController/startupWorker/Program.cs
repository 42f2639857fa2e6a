/*
 * Runs a Windows Forms manager for startup programs. StartupWorker loads the program list from
 * StartupBackend and fills a StartupGui with it. It then handles GUI requests to add, enable or
 * disable entries. Each request updates the backend and edits the in-memory rows (name, status,
 * location), then pushes the whole table back and calls complete().
 */
using System;
using System.Windows.Forms;


namespace systemOptimizer.regularMaintenance.startupController.startupWorker
{
	public class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new StartupWorker(false, false).showGui());
		}
	}
	
	public class StartupWorker
	{
		startupGui.StartupGui sGui;
		startupBackend.StartupBackend sBackend;
		string [,] progList;

		public StartupWorker(bool isAdmin, bool isReg)
		{
			// The backend is built first because connect() hands progList and the last manage date
			// to the GUI created next.
			initBackend();
			initGui(isReg);
			connect();
		}
		
		private void initBackend()
		{
			sBackend = new startupBackend.StartupBackend();
			progList = sBackend.listStartupProgs();
		}
		
		private void initGui(bool isReg)
		{
			sGui = new startupGui.StartupGui(this, isReg);
		}
		
		private void connect()
		{
			sGui.tableColHeaders(new string[] {"Name", "Status", "Location"});
			sGui.tableData(progList);
			sGui.setDate(sBackend.getLastManageDate());
			sGui.complete();
		}
		
		public startupGui.StartupGui showGui()
		{
			return sGui;
		}
		
		public void updateDb()
		{
			sBackend.write();
		}
		
		public void addProg(string name, string path)
		{
			sBackend.addProg(name, path);
			int i=progList.GetLength(0);
			// The new entry goes to row 0 and the old rows shift down, e.g. two rows become three
			// with the old row 0 now at row 1.
			string [,] newProgList = new string[i+1, 3];
			newProgList[0,0] = name;
			newProgList[0,1] = "Enable";
			newProgList[0,2] = path;
			for(int j=0;j<i;j++) {
				newProgList[j+1,0] = progList[j,0];
				newProgList[j+1,1] = progList[j,1];
				newProgList[j+1,2] = progList[j,2];
			}
			progList = newProgList;
			sGui.tableColHeaders(new string[] {"Name", "Status", "Location"});
			sGui.tableData(newProgList);
			sGui.complete();
		}
		
		public void enableProg(string[,] list)
		{
			int i = progList.GetLength(0);
			int j = list.GetLength(0);
			int k;
			for(k = 0; k<j; k++) {
				// Each list row is a name and a path. Names not already in progList are registered
				// with the backend but get no table row here.
				sBackend.addProg(list[k,0], list[k,1]);
			}
			for(k = 0; k<j; k++) {
				for(int l = 0; l<i; l++) {
					if(list[k,0].Equals(progList[l,0])) {
						progList[l,1] = "Enable";
					}
				}
			}
			sGui.tableColHeaders(new string[] {"Name", "Status", "Location"});
			sGui.tableData(progList);
			sGui.complete();
		}
		
		public void disableProg(string [] uncheckedItems)
		{
			sBackend.delProg(uncheckedItems);
			int i = uncheckedItems.GetLength(0);
			int j = progList.GetLength(0);
			for(int k = 0; k < i; k++) {
				for(int l = 0; l < j; l++) {
					if(progList[l,0].Equals(uncheckedItems[k])) {
						progList[l,1] = "Disable";
						Console.WriteLine("startupWorker" + progList[l,0]);
						// Stops at the first row with that name, so later rows with the same name
						// keep their status.
						break;
					}
				}
			}
			sGui.tableColHeaders(new string[] {"Name", "Status", "Location"});
			sGui.tableData(progList);
			sGui.complete();
		}
		
		public void showPage1()
		{
			sGui.showPanelInit();
		}
		
		public bool canYouBeClosed()
		{
			return true;
		}
	}
}
