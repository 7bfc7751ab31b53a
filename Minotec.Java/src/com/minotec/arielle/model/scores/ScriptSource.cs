/*
 * Holds a script's bytes together with the slash-separated path it came from, and resolves paths
 * written relative to that path. The byte array is copied on the way in and on the way out, so no
 * caller can change the stored script.
 */
using System;

namespace com.minotec.arielle.model.scores
{
	
	public class ScriptSource : global::System.Object
	{
		public ScriptSource(byte[] script, global::System.String source)
		{
			
			this.script = global::java.util.Arrays.copyOf(script, script.Length);
			this.source = (global::System.String) global::com.google.common.@base.Preconditions.checkNotNull((global::System.Object) source);
		}
		
		public virtual global::System.String getSource()
		{
			return this.source;
		}
		
		public virtual byte[] getScript()
		{
			return global::java.util.Arrays.copyOf(this.script, this.script.Length);
		}
		
		public virtual global::System.String resolveRelativePath(global::System.String relativePath)
		{
			global::System.Text.StringBuilder result = new global::System.Text.StringBuilder();
			global::System.String[] parts = global::java.lang.String.instancehelper_split(this.source, "/");
			global::System.String[] dotParts = global::java.lang.String.instancehelper_split(relativePath, com.minotec.arielle.model.scores.ScriptSource.SPLIT_BY_DOTS, -1);
			// Each ".." adds one to searchCount, the number of trailing segments of source to
			// drop: the file name plus one per "..". For source "a/b/c.js" and "../d.js", dotParts
			// is ["", "/d.js"], searchCount is 2, only "a/" is kept and "d.js" appended, giving
			// "a/d.js"; plain "d.js" gives "a/b/d.js".
			int searchCount = 1 + dotParts.Length - 1;
			// With more ".." than directories the bound is zero or negative, so nothing of source
			// is kept.
			for (int i = 0; i < parts.Length - searchCount; ++i)
			{
				result.Append(parts[i]).Append('/');
			}
			result.Append(global::java.lang.String.instancehelper_replaceAll(relativePath, com.minotec.arielle.model.scores.ScriptSource.PARENT_DIR, ""));
			return result.ToString();
		}
		
		private static readonly global::System.String SPLIT_BY_DOTS = global::java.util.regex.Pattern.quote("..");
		
		private static readonly global::System.String PARENT_DIR = global::java.util.regex.Pattern.quote("../");
		
		private byte[] script;
		
		private global::System.String source;
	}
}
