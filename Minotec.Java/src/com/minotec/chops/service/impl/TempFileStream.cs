/*
 * A file input stream over a FetchResult's temporary file that deletes the file once it is closed.
 */
using System;

namespace com.minotec.chops.service.impl
{
	
	internal sealed class TempFileStream:java.io.FileInputStream
	{
		internal FetchResult fetchResult;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  EnsureLoaded()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(28)]
		internal TempFileStream(FetchResult fetchResult, java.io.File file):base(file)
		{
			this.fetchResult = fetchResult;
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{159, 173, 102, 114, 99, 154, 179, 
            2, 161, 244, 69})]
		[IKVM.Attributes.Throws("java.io.IOException")]
		public override void  close()
		{
			// Closing first releases the file handle, so the delete below can succeed.
			base.close();
			if (!FetchResult.GetTempFile(fetchResult).delete())
			{
				// If the first delete fails, the loop ends once the file is gone. Otherwise it
				// sleeps 10 ms and retries, for 10 retries at most, from i equal to 10 down to 1.
				// If the file still exists after that, close returns without an error.
				int i = 10;
				while (true)
				{
					if (!FetchResult.GetTempFile(fetchResult).exists())
						break;
					if (i-- <= 0)
						break;
					try
					{
						java.lang.Thread.sleep(10);
					}
					catch (java.lang.InterruptedException)
					{
					}
					FetchResult.GetTempFile(fetchResult).delete();
				}
			}
		}
	}
}
