using System;

namespace PresistenceStorage
{
	// What a storage call ended with, when it failed.
	public enum PersistenceStorageResults
	{
		PERSISTENCE_ERROR,
		PERSISTENCE_FAILED,
		UNKNOWN_USER,
		CANNOT_USE_PRIMARY_TOKEN,
		CANNOT_REVERT_CONTEXT
	}

	// The failure of a storage call, with its result.
	public class CPresistenceStorageExceptions : Exception
	{
		public CPresistenceStorageExceptions(string strMessage, PersistenceStorageResults theResult)
			: base(strMessage)
		{
			Result = theResult;
		}

		public PersistenceStorageResults Result { get; private set; }
	}

	// The messages of the storage mediums' failures.
	public class CPresistenceMedium
	{
		public static readonly string m_strNoUser =
			"The account could not be logged on: the user is unknown or the password is wrong.";
		public static readonly string m_strNoPrimaryToken =
			"The account's logon token could not be duplicated for the database.";
		public static readonly string m_strNoRevertSelf =
			"The thread could not go back to the service's own identity.";
	}
}
