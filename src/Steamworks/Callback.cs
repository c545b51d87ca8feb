/*
 * Declares the abstract shapes for Steam callbacks and call results, which report their payload
 * type, receive a native pointer to run, and can be marked unregistered, plus a lookup that reads
 * a struct's callback number from its CallbackIdentityAttribute.
 */
using System;

namespace Steamworks
{
	public abstract class Callback
	{
		internal abstract Type GetCallbackType();
		internal abstract void OnRunCallback(IntPtr pvParam);
		internal abstract void SetUnregistered();
		public abstract bool IsGameServer { get; }
	}

	public abstract class CallResult
	{
		internal abstract Type GetCallbackType();
		/// <summary>
		/// bFailed and hSteamAPICall come with the payload pointer so a subclass can tell which API
		/// call finished and whether it failed.
		/// </summary>
		internal abstract void OnRunCallResult(IntPtr pvParam, bool bFailed, ulong hSteamAPICall);
		internal abstract void SetUnregistered();
	}

	// The number to pass in here is defined by [CallbackIdentity] attribute on struct
	internal class CallbackIdentities
	{
		public static int GetCallbackIdentity( Type callbackStruct )
		{
			var attributes = callbackStruct.GetCustomAttributes( typeof( CallbackIdentityAttribute ), inherit: false );

			for ( int i = 0; i < attributes.Length; i++ )
			{
				// Returns on the first attribute found; the loop body never runs a second time.
				return ((CallbackIdentityAttribute)attributes[i]).Identity;
			}

			// Reached only when the struct has no CallbackIdentityAttribute declared directly on
			// it.
			throw new Exception( "Callback number not found for struct " + callbackStruct );
		}
	}
}
