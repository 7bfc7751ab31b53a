/*
 * Wraps a pointer to a native block of transcode settings and summed quality and timing totals,
 * plus an action string. The block is released with the C runtime's free when the object is
 * disposed.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Minotec.BenchmarkUtility
{
	public class EncoderParams:IDisposable
	{
		/// <summary>
		/// Sequential layout keeps the declared field order, so the struct lines up with the native
		/// block the pointer refers to.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public unsafe struct msdk_CTranscodeVqApi
		{
			public UInt32 nMsdkImplementationVersion;
			public UInt32 nStatisticsLevel;
			public UInt32 nGpuEncMode;
			public UInt32 nNumFrames;
			public UInt32 nSrcWidth;
			public UInt32 nSrcHeight;
			public float fFrameRate;
			public UInt64 ui64SumPSNR;
			public UInt64 ui64SumSSIM;
			public UInt64 ui64SumVQMS1;
			public UInt64 ui64SumVQMS3;
			public UInt64 ui64SumVQMS4;
			public UInt64 ui64EncodingTime;
			public UInt32 bUseOpaqueMemory;
		};

		[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe void free(void* memory);

		/// <summary>
		/// Because it is released with free from msvcrt, the block should come from that runtime's
		/// allocator.
		/// </summary>
		private unsafe msdk_CTranscodeVqApi* videoObj;

		private unsafe void FreeVideoObject()
		{
			free((void*)videoObj);
		}

		private string action;

		public string Action
		{
			get { return action; }
			set { action = value; }
		}

		public unsafe msdk_CTranscodeVqApi* Encoder
		{
			get{return videoObj;}
			set{videoObj=value;}
		}

		protected virtual unsafe void Dispose(bool disposing)
		{
			if(disposing)
			{
				free((void*)videoObj);
				// Nulling the pointer means a repeated Dispose passes null to free, which does
				// nothing.
				videoObj = null;
			}
		
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);

		}

	}
}
