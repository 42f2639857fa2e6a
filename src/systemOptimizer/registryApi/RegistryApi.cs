/*
 * Wraps Microsoft.Win32 access to one subkey path under one hive, both held in fields that callers
 * set before calling any operation. Each public operation returns a string array from a
 * packRetData overload: element 0 is an error status and the later elements are the payload.
 * Caught exceptions go to showErrorMessage, which raises the status to 1. The next pack writes
 * that status into element 0 and resets it to 0.
 */
using System;
using Microsoft.Win32;

namespace systemOptimizer.registryApi
{
	
	enum registryBaseKeyEnum
	{
		CurrentUser,
		LocalMachine,
		Users,
		CurrentConfig
	}
	
	enum enumNull
	{
		NULL = 0
	}
	
	enum enumBool
	{
		FALSE = 0,
		TRUE = 1
	}
	
	class RegistryApi
	{
		public string subKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
		RegistryKey baseRegistryKey = Registry.LocalMachine;
		string[] retData;
		/// <summary>
		/// Holds 1 only between a caught exception and the next packRetData call, so it marks just
		/// the next result.
		/// </summary>
		int errorStatus;
		
		public RegistryApi()
		{
		}
		
		/// <summary>
		/// An enum value outside the four cases falls to default and keeps the previously chosen
		/// hive.
		/// </summary>
		public void setBaseRegistryKey(registryBaseKeyEnum e)
		{
			switch(e)
			{
				case registryBaseKeyEnum.CurrentUser:
					baseRegistryKey = Registry.CurrentUser;
					break;
				case registryBaseKeyEnum.LocalMachine:
					baseRegistryKey = Registry.LocalMachine;
					break;
				case registryBaseKeyEnum.Users:
					baseRegistryKey = Registry.Users;
					break;
				case registryBaseKeyEnum.CurrentConfig:
					baseRegistryKey = Registry.CurrentConfig;
					break;
				default:
					break;
			}
		}
		
		/// <summary> To get all value names in a subkey </summary>
		public string[] getValues()
		{
			RegistryKey rk = baseRegistryKey;
			RegistryKey sk1 = rk.OpenSubKey(subKey);
			// A missing subkey gives ["0","0"], and a read failure gives ["1","0"]. Otherwise the
			// result is the status followed by each value name, e.g. values Foo and Bar give
			// ["0","Foo","Bar"].
			if(sk1 == null) {
				retData = packRetData((int)enumNull.NULL);
			} else {
				try {
					int subkeyCount = sk1.ValueCount;
					int count = 0;
					string[] subkeyNames = new string[subkeyCount];
					foreach(string s in sk1.GetValueNames())
					{
						subkeyNames[count++] = s;
					}
					retData = packRetData(subkeyNames);
				} catch(Exception e) {
					showErrorMessage(e, "Reading registry ");
					retData = packRetData((int)enumNull.NULL);
				}
				sk1.Close();
			}
			return retData;
		}
		
		/// <summary> To Read a registry key </summary>
		public string[] read(string KeyName)
		{
			RegistryKey rk = baseRegistryKey;
			RegistryKey sk1 = rk.OpenSubKey(subKey);
			if (sk1 == null) {
				return packRetData((int)enumNull.NULL);
			}
			try {
				// The name is upper-cased before lookup. A missing value makes GetValue return
				// null, giving ["0", null]. A non-string value fails the cast and gives ["1","0"].
				return packRetData((string)sk1.GetValue(KeyName.ToUpper()));
			} catch(Exception e) {
				showErrorMessage(e, "Reading registry " + KeyName.ToUpper());
				return packRetData((int)enumNull.NULL);
			} finally {
				sk1.Close();
			}
		}
		
		/// <summary> To Write (Create and set value to Key) </summary>
		public string[] writeValue(string KeyName, string Value)
		{
			try {
				RegistryKey rk = baseRegistryKey;
				// Opened writable. If the subkey is absent, OpenSubKey returns null and SetValue
				// throws, which the catch turns into ["1","0"]. Success gives ["0","1"].
				RegistryKey sk1 = rk.OpenSubKey(subKey, true);
				sk1.SetValue(KeyName, Value);
				return packRetData((int)enumBool.TRUE);
			} catch(Exception e) {
				showErrorMessage(e, "Writing registry " + KeyName.ToUpper());
				return packRetData((int)enumBool.FALSE);
			}
		}
		
		/// <summary> To Delete the value of a key </summary>
		public string[] delValue(string KeyName)
		{
			try {
				RegistryKey rk = baseRegistryKey;
				RegistryKey sk1 = rk.OpenSubKey(subKey, true);
				// DeleteValue throws when the name is absent, so that case reports ["1","0"].
				sk1.DeleteValue(KeyName);
				return packRetData((int)enumBool.TRUE);
			} catch(Exception e) {
				showErrorMessage(e, "Writing registry " + KeyName.ToUpper());
				return packRetData((int)enumBool.FALSE);
			}
		}
		
		/// <summary> To Delete a KeyValue </summary>
		public string[] deleteKey(string KeyName)
		{
			try {
				RegistryKey rk = baseRegistryKey;
				// CreateSubKey opens the path or creates it when absent, so the subkey exists
				// after this call.
				RegistryKey sk1 = rk.CreateSubKey(subKey);
				if (sk1 == null) {
					return packRetData((int)enumBool.TRUE);
				} else {
					sk1.DeleteValue(KeyName);
					return packRetData((int)enumBool.TRUE);
				}
			} catch (Exception e) {
				showErrorMessage(e, "Deleting SubKey " + subKey);
				return packRetData((int)enumBool.FALSE);
			}
		}
		
		/// <summary> To delete a subKey and any child subkeys recursively </summary>
		public string[] deleteSubKeyTree()
		{
			try {
				RegistryKey rk = baseRegistryKey;
				RegistryKey sk1 = rk.OpenSubKey(subKey);
				if(sk1 != null) {
					// A subkey that is already absent still reports ["0","1"].
					rk.DeleteSubKeyTree(subKey);
				}
				return packRetData((int)enumBool.TRUE);
			} catch (Exception e) {
				showErrorMessage(e, "Deleting SubKey " + subKey);
				return packRetData((int)enumBool.FALSE);
			}
		}
		
		/// <summary> Retrive the count of subkeys at the current key </summary>
		public string[] subKeyCount()
		{
			try	{
				RegistryKey rk = baseRegistryKey;
				RegistryKey sk1 = rk.OpenSubKey(subKey);
				if(sk1 != null) {
					return packRetData(sk1.SubKeyCount);
				} else {
					// This gives ["0","0"], the same result as an existing key with no subkeys.
					// Only a thrown exception puts "1" in element 0.
					return packRetData((int)enumBool.FALSE);
				}
			} catch (Exception e)	{
				showErrorMessage(e, "Retriving subkeys of " + subKey);
				return packRetData((int)enumBool.FALSE);
			}
		}
		
		/// <summary> Retrive the count of values at the current key </summary>
		public string[] valueCount()
		{
			try	{
				RegistryKey rk = baseRegistryKey;
				RegistryKey sk1 = rk.OpenSubKey(subKey);
				if(sk1 != null) {
					return packRetData(sk1.ValueCount);
				} else {
					return packRetData((int)enumBool.FALSE);
				}
			} catch (Exception e)	{
				showErrorMessage(e, "Retriving keys of " + subKey);
				return packRetData((int)enumBool.FALSE);
			}
		}
		
		/// <summary>
		/// Shifts the payload one slot right to make room for the status, e.g. ["A","B"] with
		/// status 0 becomes ["0","A","B"].
		/// </summary>
		private string[] packRetData(string[] str)
		{
			retData = new string[str.Length + 1];
			retData[0] = errorStatus.ToString();
			str.CopyTo(retData, 1);
			errorStatus = 0;
			return retData;
		}
		
		private string[] packRetData(string str)
		{
			retData = new string[2];
			retData[0] = errorStatus.ToString();
			retData[1] = str;
			errorStatus = 0;
			return retData;
		}
		
		private string[] packRetData(int num)
		{
			retData = new string[2];
			retData[0] = errorStatus.ToString();
			retData[1] = num.ToString();
			errorStatus = 0;
			return retData;
		}
		
		private void showErrorMessage(Exception e, string Title)
		{
			errorStatus = 1;
		}
	}
}
