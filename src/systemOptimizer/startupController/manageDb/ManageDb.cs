/*
 * Saves the startup program table as a text file and loads it back. Each row is one line with its
 * three columns joined by "#$^", and a timestamp goes on the last line. readData parses this back
 * into a rows-by-3 array and keeps the timestamp line in Date.
 */
using System;
using System.IO;
using Microsoft.Win32;


namespace systemOptimizer.startupController.manageDb
{
	class ManageDb
	{
		string filePath;
		string date;
		public bool fileExisted;
		public string Date
		{
			get {
				return date;
			}
		}
		
		string delim = "#$^";
		
		public ManageDb(string fileName, string path)
		{
			filePath = path + fileName;
			if(!File.Exists(filePath)) {
				fileExisted = false;
			} else {
				fileExisted = true;
			}
		}
		
		public void writeData(string[,] data)
		{
			if(File.Exists(filePath)) {
				// The old file is removed so the append-mode writer starts on an empty file.
				File.Delete(filePath);
			}
			int len = data.GetLength(0);
			StreamWriter sw = new StreamWriter(filePath, true);
			for(int i = 0; i < len; i++) {
				sw.WriteLine(data[i,0] + delim + data[i,1] + delim + data[i,2]);
			}
			sw.WriteLine(DateTime.Now);
			sw.Close();
		}
		
		public string[,] readData()
		{
			// fileExisted tells whether the file existed at construction.
			if(!fileExisted) {
				return null;
			}
			int lines = countLines();
			int index = 0, delimIndex;
			string line;
			// Sized as the total line count minus one for the date line. The third column keeps
			// the rest of the line, e.g. "a#$^Enable#$^C:\x" gives a, Enable, C:\x.
			string[,] data = new string[lines,3];
			using(StreamReader reader = File.OpenText(filePath)) {
				while((line=reader.ReadLine()) != null) {
					if(line.Contains(delim)) {
						delimIndex = line.IndexOf(delim);
						data[index,0] = line.Substring(0,delimIndex);
						line = line.Remove(0, delimIndex + delim.Length);
						delimIndex = line.IndexOf(delim);
						data[index,1] = line.Substring(0,delimIndex);
						data[index,2] = line.Remove(0, delimIndex + delim.Length);
						++index;
					} else {
						date = line;
					}
				}
			}
			return data;
		}
		
		private int countLines()
		{
			int count = 0;
			using(StreamReader reader = new StreamReader(filePath)) {
				while(reader.ReadLine() != null) {
					++count;
				}
			}
			--count;
			return count;
		}
	}
}
