/*
 * Carries one frame-rate reading, its scene time and a logged flag, all fixed at construction;
 * toString shows fps and scene time but not the flag.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model
{
	public class FpsData : java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool bdpLogged;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private float fps;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private float sceneTime;

		/// <summary>
		/// Builds an unlogged reading with zero scene time and zero fps.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 155, 115
		})]
		public FpsData()
			: this(false, 0f, 0f)
		{
		}

		/// <summary>
		/// Arguments come as scene time before fps, the reverse of the order toString prints them
		/// in.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 138, 66, 104, 103, 104, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FpsData(bool bdpLogged, float sceneTime, float fps)
		{
			this.bdpLogged = bdpLogged;
			this.sceneTime = sceneTime;
			this.fps = fps;
		}

		public virtual bool isBdpLogged()
		{
			return bdpLogged;
		}

		public virtual float getFps()
		{
			return fps;
		}

		public virtual float getSceneTime()
		{
			return sceneTime;
		}

		[LineNumberTable(36)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new java.lang.StringBuilder().append("FpsData [fps=")
				.append(fps)
				.append(", sceneTime=")
				.append(sceneTime)
				.append("]").toString();
		}
	}
}
