using System;
using System.Data.OleDb;
using Microsoft.Win32;

namespace SqlExtension
{
	// How the logon of the account that a storage call runs as went.
	public enum LogonErrors
	{
		NO_ERROR,
		BAD_CREDENTIALS,
		DUPLICATE_FAILED,
		REVERT_FAILED
	}

	// The base of the reset service's SQL storage extensions: the connection to the database and
	// what each database does its own way. The OLE DB connection string is the value
	// "ConnectionString" of the root registry key (under HKEY_LOCAL_MACHINE).
	public abstract class SqlExtensionClass
	{
		protected OleDbConnection m_dbConnection;
		private string m_strConnection;

		protected SqlExtensionClass(string strRootRegistryPath)
		{
			using (RegistryKey theKey = Registry.LocalMachine.OpenSubKey(strRootRegistryPath))
			{
				if (theKey != null)
				{
					m_strConnection = (string)theKey.GetValue("ConnectionString");
				}
			}
		}

		protected abstract void ConfigureSqlDateFormat();

		protected abstract string GetDateFormat(DateTime theTime);

		public abstract void ExtendSchema(string szUserName, string szPassword);

		public abstract void CreateMainObject(string szUserName, string szPassword);

		public abstract void SetStorageSecurity(string theAccount, string strUserName, string strPassword);

		protected void Connect()
		{
			m_dbConnection = new OleDbConnection(m_strConnection);
			m_dbConnection.Open();
		}

		// Closing twice, or without a connection, does nothing.
		protected void Close()
		{
			if (m_dbConnection != null)
			{
				m_dbConnection.Close();
				m_dbConnection = null;
			}
		}

		// Grants the user the use of the table's rows. Both are identifiers, which SQL takes
		// in the statement's text, not as parameters.
		protected void SetTableSecurity(string strUser, string strTable)
		{
			OleDbCommand theCommand = new OleDbCommand();
			theCommand.Connection = m_dbConnection;
			theCommand.CommandText = "GRANT SELECT, INSERT, UPDATE, DELETE ON " + strTable + " TO " + strUser;
			theCommand.ExecuteNonQuery();
		}
	}
}
