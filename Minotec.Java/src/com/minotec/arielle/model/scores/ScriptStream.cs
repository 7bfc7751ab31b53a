/*
 * Pairs an input stream with a label naming its source, and turns the two into a ScriptSource by
 * reading the whole stream into memory.
 */
using System;

namespace com.minotec.arielle.model.scores
{
	
	public class ScriptStream : global::System.Object
	{
		
		static ScriptStream()
		{
			com.minotec.arielle.model.scores.ScriptStream.log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(com.minotec.arielle.model.scores.ScriptStream).TypeHandle));
		}

		
		public ScriptStream(global::java.io.InputStream script, global::System.String source)
		{
			

			this.script = script;
			this.source = source;
		}
		
		/// <summary>
		/// The stream is read to its end and not closed here, so a second call gets only what is
		/// left, normally nothing. Any failure, including a null source rejected by ScriptSource,
		/// is logged with the source and rethrown unchanged.
		/// </summary>
		public virtual com.minotec.arielle.model.scores.ScriptSource loadScript()
		{
			try
			{
				return (new global::com.minotec.arielle.model.scores.ScriptSource(global::com.google.common.io.ByteStreams.toByteArray(this.script), (global::System.String) this.source));
			}
			catch (global::System.Exception)
			{
				com.minotec.arielle.model.scores.ScriptStream.log.error("unable to find relative path {}", (global::System.Object) this.source);
				throw;
			}
		}
		
		public virtual global::System.String getSource()
		{
			return this.source;
		}

		public virtual global::java.io.InputStream getScript()
		{
			return this.script;
		}

		
		private static readonly org.slf4j.Logger log;

		private global::java.io.InputStream script;

		private global::System.String source;
	}
}
