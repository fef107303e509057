using System;
using System.Data.OleDb;
using System.Security.Principal;
using UnManagedWindowsSDK;
using SqlExtension;
using PresistenceStorage;
using System.IO;

namespace OracleExtension
{
	// A derived class of SqlExtension since there is quite a bit
	// of shared implementation since SqlServer is a derivation of
	// Sybase

	public class OracleExtensionClass: SqlExtensionClass
	{
		private const string PATH_FIND = @"/webservices/";
		private const string PATH_TABLES = @"/webservices/OracleTables.txt";

		public OracleExtensionClass(string strRootRegistryPath):base(strRootRegistryPath)
		{
		}

		protected override void ConfigureSqlDateFormat()
		{
		}

		protected override string GetDateFormat(DateTime	theTime)
		{
			string	theFormatTime;

			theFormatTime = "to_date('";
			// The .NET pattern "hh...tt" gives a 12-hour clock with an AM/PM suffix, matching
			// Oracle's "hh:mi:ssam". For example, 2004-03-05 14:07:09 becomes
			// '2004/03/05:02:07:09PM'. The invariant culture writes AM/PM and the '/' and ':'
			// separators whatever the current culture is.
			theFormatTime += theTime.ToString("yyyy/MM/dd:hh:mm:sstt", System.Globalization.CultureInfo.InvariantCulture);
			// Oracle uses "mi" for minutes because "mm" means month, so the two format strings do
			// not line up letter for letter.
			theFormatTime += "', 'yyyy/mm/dd:hh:mi:ssam')";

			return theFormatTime;

		}
		public override void ExtendSchema(string szUserName, string szPassword)
		{
		}
		public override void CreateMainObject(string szUserName, string szPassword)
		{
			StreamReader	sqlTable;	

			try
			{
				sqlTable = new StreamReader(GetTableFile());
			}
			catch (Exception TheExcep)
			{
				throw new Exception("Error while opening schema file: " + TheExcep.Message);
			}				

			//start by assuming that we will pass
			LogonErrors	theLogonError = LogonErrors.NO_ERROR;
			IntPtr	toForceLogout = IntPtr.Zero;
			IntPtr	theNewToken = IntPtr.Zero;
			IntPtr	theLogoutToken = WindowsIdentity.GetCurrent().Token;

			Boolean	Result;
			WindowsIdentity	ImpersonatedUser;

			try
			{
				//Just making sure
				toForceLogout = IntPtr.Zero;
				theNewToken = IntPtr.Zero;

				// Break up the user string into user and domain
				// The Sql XP requires the credentials as separate strings

				String	szAccount = "";
				String	szDomain = "";
				int	nSlash = szUserName.IndexOf("\\");
				if (-1 != nSlash)
				{
					szDomain = szUserName.Substring(0,nSlash);
					szAccount = szUserName.Substring(nSlash+1);
				}
				else
				{
					szAccount = szUserName;
				}

				// We need to reset the security on the thread so that we
				// can duplicate the token for the MSSQL XP

				Result = UnManagedWindowsFunctions.RevertToSelf();
				if (!Result)
				{
					theLogonError = LogonErrors.REVERT_FAILED;
					goto OuttaHere;
				}

				//Log the user on
				Result = UnManagedWindowsFunctions.LogonUser(
					szAccount,
					szDomain,
					szPassword,
					(int)Constants.LOGON_TYPES.LOGON32_LOGON_INTERACTIVE,
					(int)Constants.LOGON_PROVIDERS.LOGON32_PROVIDER_DEFAULT,
					ref toForceLogout);
		
				if (!Result)
				{
					theLogonError = LogonErrors.BAD_CREDENTIALS;
					goto OuttaHere;
				}
		
				//Duplicate the token so we can use it in SQl
				Result = UnManagedWindowsFunctions.DuplicateToken(
					toForceLogout,
					2,
					ref theNewToken);
				if (!Result)
				{
					theLogonError = LogonErrors.DUPLICATE_FAILED;
					goto OuttaHere;
				}

				//Impersonate the duplicated token
				ImpersonatedUser = new WindowsIdentity(theNewToken);

				// Impersonate
				ImpersonatedUser.Impersonate();

				//BEGIN Database Call
				try
				{
					Connect();
					string		strSql = sqlTable.ReadToEnd();

					OleDbCommand	theCommand = new OleDbCommand();
					theCommand.Connection = m_dbConnection;

					sqlTable.Close();
					// Line breaks are stripped so each statement is sent as one line. A keyword at
					// the end of one line then touches the first word of the next unless the
					// script leaves a space or tab between them.
					strSql = strSql.Replace("\r\n","");

					Boolean	fContinue = true;
					string	strTempSql;

					while(fContinue)
					{
						// Statements are split on every ';', including one inside a quoted
						// literal. Text after the last ';' is never run, so a final statement
						// without a terminator is dropped.
						nSlash = strSql.IndexOf(";");

						if (-1 == nSlash)
						{
							fContinue = false;
						}
						else
						{
							strTempSql = strSql.Substring(0,nSlash);
							strSql = strSql.Substring(nSlash + 1);

							theCommand.CommandText = strTempSql;
								
							try
							{
								// Each statement runs as it is split off, so any error not ignored
								// below stops the script with the earlier statements already
								// applied.
								theCommand.ExecuteNonQuery();
							}
							catch (OleDbException theExcetion)
							{
								// Note:
								// ORA-00942: table or view does not exist
								// and 
								// ORA-01432: public synonym to be dropped does not exist
								// occur since I assume the user doesn't
								// necessarily know whether there wasn't
								// an existing schema or not

								Boolean	fThrowException = true;

								// These two errors come from DROP statements for objects that are
								// not there yet, so the script can run against an empty schema or
								// replace an existing one.
								if (-1 != theExcetion.Message.IndexOf(@"ORA-00942"))
								{
									fThrowException = false;
								}
								else if (-1 != theExcetion.Message.IndexOf(@"ORA-01432"))
								{
									fThrowException = false;
								}

								if (fThrowException)
								{
									throw new CPresistenceStorageExceptions(theExcetion.Message, 
										PresistenceStorage.PersistenceStorageResults.PERSISTENCE_ERROR);
								}
							}
						}
					}
				}

				catch (OleDbException theExcetion)
				{
					// Note:
					// Cannot drop based tables or FOREIGN KEY can be ignored
					// since I assume the user doesn't
					// necessarily know whether there wasn't
					// an existing schema or not

					if (-1 == theExcetion.Message.IndexOf("Cannot drop")
						&& -1 == theExcetion.Message.IndexOf("FOREIGN KEY"))
					{
						throw new CPresistenceStorageExceptions(theExcetion.Message, 
							PresistenceStorage.PersistenceStorageResults.PERSISTENCE_ERROR);
					}
				}
				
				catch (CPresistenceStorageExceptions)
				{
					throw;
				}

				catch (Exception theExcetion)
				{
					throw new CPresistenceStorageExceptions(theExcetion.Message, 
						PresistenceStorage.PersistenceStorageResults.PERSISTENCE_FAILED);
				}
			
				//END Database Call
				finally
				{
					//Be sure to close all reader
					sqlTable.Close();

					//Close Connection
					Close();
				}

			}
			finally
			{
				//Make the second attempt to close the connection
				Close();

				//Close the reader also when the database call was never reached
				sqlTable.Close();

				//Revert the identity back to the services account
				WindowsIdentity winT = new WindowsIdentity(theLogoutToken);
				winT.Impersonate();
	
				//Close the handles
				if	(toForceLogout != IntPtr.Zero)
				{
					UnManagedWindowsFunctions.CloseHandle(toForceLogout);
				}

				if	(theNewToken != IntPtr.Zero)
				{
					UnManagedWindowsFunctions.CloseHandle(theNewToken);
				}

				//Handle the error cases
				switch (theLogonError)
				{
					case LogonErrors.BAD_CREDENTIALS:
						throw new CPresistenceStorageExceptions(
							CPresistenceMedium.m_strNoUser, 
							PresistenceStorage.PersistenceStorageResults.UNKNOWN_USER);

					case LogonErrors.DUPLICATE_FAILED:
						throw new CPresistenceStorageExceptions(
							CPresistenceMedium.m_strNoPrimaryToken, 
							PresistenceStorage.PersistenceStorageResults.CANNOT_USE_PRIMARY_TOKEN);

					case LogonErrors.REVERT_FAILED:
						throw new CPresistenceStorageExceptions(
							CPresistenceMedium.m_strNoRevertSelf, 
							PresistenceStorage.PersistenceStorageResults.CANNOT_REVERT_CONTEXT);

					default:
						//No-Op in this case since we have no error
						break;	
				}
			}
OuttaHere:;
		}

		//
		// Set the access permissions for the secure strorage.  
		// Grant the calling identity GENERIC_READ, GENERIC_WRITE, and GENERIC_EXECUTE permission.
		// Set GENERAL_ALL for the user.
		//
		public override void SetStorageSecurity(string theAccount, string strUserName, string strPassword)
		{
			//start by assuming that we will pass
			LogonErrors	theLogonError = LogonErrors.NO_ERROR;
			IntPtr	toForceLogout = IntPtr.Zero;
			IntPtr	theNewToken = IntPtr.Zero;
			IntPtr	theLogoutToken = WindowsIdentity.GetCurrent().Token;

			try
			{
				//Just making sure
				toForceLogout = IntPtr.Zero;
				theNewToken = IntPtr.Zero;

				// Break up the user string into user and domain
				// The Sql XP requires the credentials as separate strings

				String	szAccount = "";
				String	szDomain = "";
				int	nSlash = strUserName.IndexOf("\\");
				if (-1 != nSlash)
				{
					szDomain = strUserName.Substring(0,nSlash);
					szAccount = strUserName.Substring(nSlash+1);
				}
				else
				{
					szAccount = strUserName;
				}


				//Log the user on
				Boolean Result = UnManagedWindowsFunctions.LogonUser(
					szAccount,
					szDomain,
					strPassword,
					(int)Constants.LOGON_TYPES.LOGON32_LOGON_INTERACTIVE,
					(int)Constants.LOGON_PROVIDERS.LOGON32_PROVIDER_DEFAULT,
					ref toForceLogout);

				
				if (!Result)
				{
					theLogonError = LogonErrors.BAD_CREDENTIALS;
					goto EndOFHere;
				}

				// We need to reset the security on the thread so that we
				// can duplicate the token for the MSSQL XP

				Result = UnManagedWindowsFunctions.RevertToSelf();
				if (!Result)
				{
					theLogonError = LogonErrors.REVERT_FAILED;
					goto EndOFHere;
				}

				//Duplicate the token so we can use it in SQl
				Result = UnManagedWindowsFunctions.DuplicateToken(
					toForceLogout,
					2,
					ref theNewToken);
				if (!Result)
				{
					theLogonError = LogonErrors.DUPLICATE_FAILED;
					goto EndOFHere;
				}

				///////////////
				//Impersonate the duplicated token

				WindowsIdentity ImpersonatedUser = new WindowsIdentity(theNewToken);

				// Impersonate
				ImpersonatedUser.Impersonate();

				//BEGIN Database Call
				theAccount = theAccount.ToUpper().Replace("\"", "");
				Connect();

				//Common for all commands
				OleDbCommand    theCommand = new OleDbCommand();
				theCommand.Connection = m_dbConnection;

				// "OPS$" plus the account name is the form Oracle uses for externally identified
				// users. The quotes keep a "\" in a DOMAIN\USER name legal in the identifier.
				String strOpUser = "\"";
				strOpUser += "OPS$";
				strOpUser += theAccount;
				strOpUser += "\"";

				String strUserQuery = null;

				try
				{

					//Try and delete anyway whether it exists or not
					strUserQuery = "DROP USER ";		
					strUserQuery += strOpUser;

					theCommand.CommandText = strUserQuery;
					theCommand.ExecuteNonQuery();
				}
				catch (OleDbException)
				{
					//don't care
				}

				strUserQuery = "CREATE USER ";
				strUserQuery += strOpUser;
				// IDENTIFIED EXTERNALLY means the database relies on the operating system to
				// authenticate this user, so no password is stored.
				strUserQuery += " PROFILE DEFAULT IDENTIFIED EXTERNALLY DEFAULT ";
				strUserQuery += "TABLESPACE SYSTEM TEMPORARY TABLESPACE TEMP";

				theCommand.CommandText = strUserQuery;
				theCommand.ExecuteNonQuery();

				strUserQuery = "GRANT CONNECT TO ";
				strUserQuery += strOpUser;
				theCommand.CommandText = strUserQuery;
				theCommand.ExecuteNonQuery();

				//Tables
				SetTableSecurity(strOpUser, @"system.EnrollmentInformation");
				SetTableSecurity(strOpUser, @"system.ResetInformation");
				SetTableSecurity(strOpUser, @"system.SystemParameters");
				SetTableSecurity(strOpUser, @"system.SystemQuestions");
				SetTableSecurity(strOpUser, @"system.UserQuestions");
				SetTableSecurity(strOpUser, @"system.Users");
			}

			catch (OleDbException theExcetion)
			{
				// Only "already exists" errors are swallowed. Once one is swallowed, the
				// statements after it, such as the remaining grants, are skipped.
				if (-1 == theExcetion.Message.IndexOf("already exists"))
				{
					throw new CPresistenceStorageExceptions(theExcetion.Message, 
						PresistenceStorage.PersistenceStorageResults.PERSISTENCE_ERROR);
				}
			}
			
			catch (Exception theExcetion)
			{
				throw new CPresistenceStorageExceptions(theExcetion.Message, 
					PresistenceStorage.PersistenceStorageResults.PERSISTENCE_FAILED);
			}
			
			//END Database Call
			finally
			{
				Close();

				//Revert the identity back to the services account
				WindowsIdentity winT = new WindowsIdentity(theLogoutToken);
				winT.Impersonate();
	
				//Close the handles
				if	(toForceLogout != IntPtr.Zero)
				{
					UnManagedWindowsFunctions.CloseHandle(toForceLogout);
				}

				if	(theNewToken != IntPtr.Zero)
				{
					UnManagedWindowsFunctions.CloseHandle(theNewToken);
				}

				switch (theLogonError)
				{
					case LogonErrors.BAD_CREDENTIALS:
					throw new CPresistenceStorageExceptions(
						CPresistenceMedium.m_strNoUser, 
						PresistenceStorage.PersistenceStorageResults.UNKNOWN_USER);

					case LogonErrors.DUPLICATE_FAILED:
						throw new CPresistenceStorageExceptions(
							CPresistenceMedium.m_strNoPrimaryToken, 
							PresistenceStorage.PersistenceStorageResults.CANNOT_USE_PRIMARY_TOKEN);


					case LogonErrors.REVERT_FAILED:
						throw new CPresistenceStorageExceptions(
							CPresistenceMedium.m_strNoRevertSelf, 
							PresistenceStorage.PersistenceStorageResults.CANNOT_REVERT_CONTEXT);

					default:
						//No-Op in this case since we have no error
					break;	
				}
			}
EndOFHere:;
		}


		String GetTableFile()
		{
			// The path's '\' separators are written as '/', and it is searched lower-cased so
			// PATH_FIND matches whatever the case of the real folder. If the base directory
			// contains no "/webservices/", IndexOf returns -1 and Substring throws.
			string strBaseDirectory = AppDomain.CurrentDomain.BaseDirectory.Replace('\\', '/');
			int nSlash;
			
			nSlash = strBaseDirectory.ToLower().IndexOf(PATH_FIND);

			// The schema file is resolved from the first "/webservices/" segment of the
			// application base directory, not from the base directory itself.
			return (strBaseDirectory.Substring(0,nSlash) + PATH_TABLES);

		}
	}
}
