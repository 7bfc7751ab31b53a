/*
 * Sends logging events by email. Each event is prepared for later rendering and stored in a cyclic
 * buffer. When the base class builds a message, fillBuffer renders the buffered events, oldest
 * first, through the layout. start() installs a default OnErrorEvaluator if none was configured,
 * and the subject and recipient patterns get their own PatternLayouts. The object-typed overrides
 * only cast and forward to the ILoggingEvent versions.
 */
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using cli = global::System;
using ikvm = global::IKVM;


namespace ch.qos.logback.classic.net
{
	[global::IKVM.Attributes.Signature("Lch/qos/logback/core/net/SMTPAppenderBase<Lch/qos/logback/classic/spi/ILoggingEvent;>;")]
	public partial class SMTPAppender : global::ch.qos.logback.core.net.SMTPAppenderBase
	{
		/// <summary>
		/// Builds the layout for a recipient pattern by appending %nopex, which in logback turns
		/// off exception output, so a pattern yields only the address text even when the event
		/// carries an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
73, 102, 127, 1 })]
		protected internal virtual global::ch.qos.logback.classic.PatternLayout makeNewToPatternLayout(string toPattern)
		{
			global::ch.qos.logback.classic.PatternLayout plTo = new global::ch.qos.logback.classic.PatternLayout();
			plTo.setPattern(((global::java.lang.StringBuilder) new global::java.lang.StringBuilder().append(toPattern)).append("%nopex").toString());
			return plTo;
		}
		
		/// <summary>
		/// Readies one event for the buffer. When includeCallerData is set, getCallerData() is
		/// called and its result thrown away, so the caller data is computed while the logging
		/// call's stack is still current. prepareForDeferredProcessing() then fixes the event's
		/// remaining state so it can be formatted later, and only after both steps is the event
		/// added to cb.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lch/qos/logback/core/helpers/CyclicBuffer<Lch/qos/logback/classic/spi/ILoggingEvent;>;Lch/qos/logback/classic/spi/ILoggingEvent;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
30, 104, 135, 102, 105 })]
		protected internal virtual void subAppend(global::ch.qos.logback.core.helpers.CyclicBuffer cb, global::ch.qos.logback.classic.spi.ILoggingEvent @event)
		{
			if (this.includeCallerData)
			{
				@event.getCallerData();
			}
			@event.prepareForDeferredProcessing();
			cb.add(@event);
		}
		
		/// <summary>
		/// True only when the event's marker is, or contains, END_OF_LIFE_MARKER; an event with no
		/// marker returns false rather than calling contains on null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
47, 103, 99, 130 })]
		protected internal virtual bool eventMarksEndOfLife(global::ch.qos.logback.classic.spi.ILoggingEvent eventObject)
		{
			global::org.slf4j.Marker marker = eventObject.getMarker();
			if (marker == null)
			{
				return false;
			}
			return marker.contains(global::ch.qos.logback.classic.ClassicConstants.END_OF_LIFE_MARKER);
		}
		
		/// <summary>
		/// Sets bufferSize to 512 and turns caller data off; no evaluator is set, so start()
		/// installs the default one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
2, 232, 54, 107, 231, 75 })]
		public SMTPAppender()
		{
			this.bufferSize = 512;
			this.includeCallerData = false;
		}
		
		/// <summary>
		/// Creates the default evaluator only when none was configured, started and sharing this
		/// appender's context, so base.start() already sees an evaluator; one passed to the second
		/// constructor is kept.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
7, 104, 102, 108, 107, 102, 135, 104 })]
		public override void start()
		{
			if (this.eventEvaluator == null)
			{
				global::ch.qos.logback.classic.boolex.OnErrorEvaluator onError = new global::ch.qos.logback.classic.boolex.OnErrorEvaluator();
				onError.setContext(this.getContext());
				onError.setName("onError");
				onError.start();
				this.eventEvaluator = onError;
			}
			base.start();
		}
		
		/// <summary>
		/// Same defaults as the parameterless constructor plus the given evaluator; passing null
		/// leaves start() to supply one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lch/qos/logback/core/boolex/EventEvaluator<Lch/qos/logback/classic/spi/ILoggingEvent;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
21, 232, 35, 107, 231, 93, 103 })]
		public SMTPAppender(global::ch.qos.logback.core.boolex.EventEvaluator eventEvaluator)
		{
			this.bufferSize = 512;
			this.includeCallerData = false;
			this.eventEvaluator = eventEvaluator;
		}
		
		/// <summary>
		/// Reads the count once because each cb.get() in logback's CyclicBuffer removes the oldest
		/// event. With three events, len is 3, get() runs three times and the buffer ends empty; an
		/// empty buffer appends nothing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lch/qos/logback/core/helpers/CyclicBuffer<Lch/qos/logback/classic/spi/ILoggingEvent;>;Ljava/lang/StringBuffer;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
39, 103, 102, 108, 19, 198 })]
		protected internal override void fillBuffer(global::ch.qos.logback.core.helpers.CyclicBuffer cb, global::java.lang.StringBuffer sbuf)
		{
			int len = cb.length();
			for (int i = 0; i < len; i++)
			{
				global::ch.qos.logback.classic.spi.ILoggingEvent @event = (global::ch.qos.logback.classic.spi.ILoggingEvent) cb.get();
				sbuf.append(this.layout.doLayout(@event));
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Lch/qos/logback/core/Layout<Lch/qos/logback/classic/spi/ILoggingEvent;>;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
57, 99, 135, 102, 108, 199, 103, 102 })]
		protected internal override global::ch.qos.logback.core.Layout makeSubjectLayout(string subjectStr)
		{
			// A null subject falls back to the base class's DEFAULT_SUBJECT_PATTERN.
			if (subjectStr == null)
			{
				subjectStr = global::ch.qos.logback.core.net.SMTPAppenderBase.DEFAULT_SUBJECT_PATTERN;
			}
			global::ch.qos.logback.classic.PatternLayout layout = new global::ch.qos.logback.classic.PatternLayout();
			layout.setContext(this.getContext());
			layout.setPattern(subjectStr);
			// With no post-compile processor, PatternLayout adds no exception converter, so a
			// stack trace never lands in the subject.
			layout.setPostCompileProcessor(null);
			// start() compiles the pattern, so the layout is returned ready to use.
			layout.start();
			return layout;
		}
		
		public virtual bool isIncludeCallerData()
		{
			return this.includeCallerData;
		}
		
		/// <summary>
		/// subAppend reads this for each event, so a change affects only events appended
		/// afterwards.
		/// </summary>
		public virtual void setIncludeCallerData(bool includeCallerData)
		{
			this.includeCallerData = includeCallerData;
		}
		
		/// <summary>
		/// Forwards to makeNewToPatternLayout and returns the result typed as PatternLayoutBase.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 37)]
		protected internal virtual global::ch.qos.logback.core.pattern.PatternLayoutBase MakeNewToPatternLayoutBridge(string x0)
		{
			return this.makeNewToPatternLayout(x0);
		}
		
		/// <summary>
		/// The base class calls this with an untyped event; the cast fails for anything but an
		/// ILoggingEvent.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 37)]
		protected internal override void subAppend(global::ch.qos.logback.core.helpers.CyclicBuffer x0, object x1)
		{
			this.subAppend(x0, (global::ch.qos.logback.classic.spi.ILoggingEvent) x1);
		}
		
		/// <summary>
		/// Casts, then uses the typed marker check.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 37)]
		protected internal override bool eventMarksEndOfLife(object x0)
		{
			return this.eventMarksEndOfLife((global::ch.qos.logback.classic.spi.ILoggingEvent) x0);
		}
		
		/// <summary>
		/// Runs the base class's EnsureInitialized hook before this type is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static SMTPAppender()
		{
			global::ch.qos.logback.core.net.SMTPAppenderBase.EnsureInitialized();
		}
	}
}
