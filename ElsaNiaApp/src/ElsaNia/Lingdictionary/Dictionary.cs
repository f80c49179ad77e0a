/*
 * Wraps a native dictionary library through P/Invoke and holds one native instance handle, created
 * by lazyInit either in the constructor or on the first query, and released by Dispose. Each query
 * passes the text together with its length in UTF-16 characters. The calls that fill a
 * StringBuilder first try a fixed-size buffer. When the native side answers -2, they retry once
 * with a buffer sized from the value it wrote back into the size argument.
 */
namespace ElsaNia.Lingdictionary
{
	using System;
	using System.Runtime.InteropServices;
	using System.Text;

	///<summary>
	///Represents the lingdictionary API
	///</summary>
	internal class Dictionary : IDisposable
	{
		/// <summary>
		/// Every import uses Cdecl and Unicode, so strings cross as UTF-16 pointers and their
		/// length is always passed separately.
		/// </summary>
		private const String LD_DLL = "lingdictionary.dll";

		/// <summary>
		/// First-try reply capacity. The size reported to the native side is one less, so 15000
		/// becomes 14999.
		/// </summary>
		private const int BUFFER_SIZE = 15000;
		private const int PREFIX_BUFFER_SIZE = 4096;

		/// <summary>
		/// Kept so that lingd_create can be deferred until the first query.
		/// </summary>
		private readonly int _dictionaryID;

		[DllImport(LD_DLL,
			ExactSpelling = true,
			CharSet = CharSet.Unicode,
			CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr lingd_create(int dict_id);

		/// <summary>
		/// Callers treat the result as the number of characters written. -1 means no result, and -2
		/// means the buffer was too small and reply_size now holds the size needed.
		/// </summary>
		[DllImport(LD_DLL,
			ExactSpelling = true,
			CharSet = CharSet.Unicode,
			CallingConvention = CallingConvention.Cdecl)]
		private static extern int lingd_request(IntPtr instance,
												[MarshalAs(UnmanagedType.LPWStr)] String text,
												int text_len,
												StringBuilder reply,
												ref uint reply_size);

		[DllImport(LD_DLL,
			ExactSpelling = true,
			CharSet = CharSet.Unicode,
			CallingConvention = CallingConvention.Cdecl)]
		private static extern void lingd_destroy(IntPtr instance);

		[DllImport(LD_DLL,
			ExactSpelling = true,
			CharSet = CharSet.Unicode,
			CallingConvention = CallingConvention.Cdecl)]
		private static extern int lingd_exists(IntPtr instance,
											   [MarshalAs(UnmanagedType.LPWStr)] String text,
											   int text_len);

		[DllImport(LD_DLL,
			ExactSpelling = true,
			CharSet = CharSet.Unicode,
			CallingConvention = CallingConvention.Cdecl)]
		private static extern int lingd_next_n_by_prefix(IntPtr instance,
														 [MarshalAs(UnmanagedType.LPWStr)] String text,
														 int text_len,
														 uint n,
														 StringBuilder reply,
														 ref uint reply_size);

		/// <summary>
		/// Zero means no live native instance; lazyInit and Dispose both test it.
		/// </summary>
		private IntPtr _instance = IntPtr.Zero;

		public Dictionary(int dictionaryID, bool wantsLazyInit)
		{
			_dictionaryID = dictionaryID;

			if (!wantsLazyInit)
			{
				lazyInit();
			}
		}

		public void Dispose()
		{
			if (_instance == IntPtr.Zero)
				return;

			// Resetting to zero makes a second Dispose do nothing and lets a later query recreate
			// the instance.
			lingd_destroy(_instance);
			_instance = IntPtr.Zero;
		}

		///<summary>
		///Queries the dictionary
		///</summary>
		///<param name="text">A string to lookup in the dictionary</param>
		///<returns>null if search string doesn't exist, otherwise inflection information</returns>
		public String request(String text)
		{
			lazyInit();

			// A word that does not exist returns null before any reply buffer is allocated.
			if (lingd_exists(_instance, text, text.Length) == 0)
				return null;

			var reply = new StringBuilder(BUFFER_SIZE);
			uint replySize = BUFFER_SIZE - 1;

			int numcharReply = lingd_request(_instance, text, text.Length, reply, ref replySize);
			if (numcharReply == -1)
				return null;
			// The retry buffer is one larger than the reported size: a report of 20000 gives
			// capacity 20001, and 20000 is passed as the size.
			if (numcharReply == -2)
			{
				if (replySize + 1 > int.MaxValue)
					throw new Exception("replySize > int.MaxValue");

				var reply2 = new StringBuilder((int) replySize + 1);
				uint replySize2 = replySize;
				numcharReply = lingd_request(_instance, text, text.Length, reply2, ref replySize2);
				if (numcharReply < 0)
					throw new Exception("Second attempt failed!");

				return reply2.ToString(0, numcharReply);
			}

			// The count trims the builder to the characters the native call reports as written.
			return reply.ToString(0, numcharReply);
		}

		///<summary>
		///Queries the dictionary
		///</summary>
		///<param name="text">A string to lookup in the dictionary</param>
		///<returns>True if search string exists in the dictionary</returns>
		public bool exists(string text)
		{
			lazyInit();

			return (lingd_exists(_instance, text, text.Length) == 1);
		}

		public String[] get_next_n_indexed_strings_by_prefix(String prefix, uint n)
		{
			lazyInit();

			var reply = new StringBuilder(PREFIX_BUFFER_SIZE);
			uint replySize = PREFIX_BUFFER_SIZE - 1;
			int numCharReply = lingd_next_n_by_prefix(_instance, prefix, prefix.Length, n, reply, ref replySize);

			if (numCharReply == -1)
				return null;
			if (numCharReply == -2)
			{
				if (replySize + 1 > int.MaxValue)
					throw new Exception("SERIOUS ERROR!");

				var reply2 = new StringBuilder((int) replySize + 1);
				uint replySize2 = replySize;
				int n1 = lingd_next_n_by_prefix(_instance, prefix, prefix.Length, n, reply2, ref replySize2);
				if (n1 < 0)
					throw new Exception("SERIOUS ERROR!");
				numCharReply = n1;
				reply = reply2;
			}
			// Results are tab-separated; an empty reply yields a one-element array holding an
			// empty string.
			return reply.ToString(0, numCharReply).Split(new[] {'\t'});
		}

		/// <summary>
		/// If creation fails, _instance stays zero, so the next call tries again.
		/// </summary>
		private void lazyInit()
		{
			if (_instance == IntPtr.Zero)
			{
				_instance = lingd_create(_dictionaryID);
				if (_instance == IntPtr.Zero)
					throw new Exception("Unable to create an instance of lingdictionary!");
			}
		}
	}
}
