/*
 * Listens on a server socket. For each socket the base listener hands over, it creates a
 * RemoteAppenderStreamClient named by the given thread name. The base class's untyped createClient
 * call is routed through createRemoteAppenderClient, which is the one place that chooses the
 * client type.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using cli = global::System;
using ikvm = global::IKVM;


namespace ch.qos.logback.classic.net.server
{
	[global::IKVM.Attributes.Signature("Lch/qos/logback/core/net/server/ServerSocketListener<Lch/qos/logback/classic/net/server/RemoteAppenderClient;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
	sealed class RemoteAppenderServerListener : global::ch.qos.logback.core.net.server.ServerSocketListener
	{
		/// <summary>
		/// Wraps the socket in a stream client; an IOException from that constructor propagates to
		/// the caller.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		[global::IKVM.Attributes.LineNumberTable((ushort) 46)]
		internal global::ch.qos.logback.classic.net.server.RemoteAppenderClient createRemoteAppenderClient(string threadName, global::java.net.Socket s)
		{
			return new global::ch.qos.logback.classic.net.server.RemoteAppenderStreamClient(threadName, s);
		}
		
		/// <summary>
		/// Passes the server socket straight to the base listener.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
159, 179, 105 })]
		public RemoteAppenderServerListener(global::java.net.ServerSocket serverSocket) : base(serverSocket)
		{
		}
		
		/// <summary>
		/// Override the base class calls; it only forwards to createRemoteAppenderClient with the
		/// same thread name and socket.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Protected | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 28)]
		protected internal override global::ch.qos.logback.core.net.server.Client createClient(string x0, global::java.net.Socket x1)
		{
			return this.createRemoteAppenderClient(x0, x1);
		}
	}
}
