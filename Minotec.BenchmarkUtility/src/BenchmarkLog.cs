/*
 * Gives each benchmark run its own log directory under a base path and writes its messages to one
 * main log file. BeginBenchmark stores the translator, creates the directory, records it in a
 * history file in isolated storage and then opens the BenchmarkLogFile. Recording it there can
 * delete the oldest run directories. AddRunEvent and AddTimedEntry prefix a timestamp, then pass
 * the text to AddEntry, which writes it to the open file and raises OnBenchmarkLogEvent. Messages
 * sent before BeginBenchmark or after EndBenchmark still raise the event but are not written.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility
{
	class BenchmarkLog : IBenchmarkLog
	{
		private string baseLogPath = string.Empty;
		private string currentLogDirectory = string.Empty;
		private BenchmarkLogFile currentLogFile;
		private IBenchmarkRunEventTranslator translator;

		private const string LogHistoryFile = "log_history.dat";

		public event EventHandler<BenchmarkLogEventArgs> OnBenchmarkLogEvent;

		public string CurrentLogPath
		{
			get { return currentLogDirectory; }
		}

		public void AddEntry(string msg)
		{
			if (string.IsNullOrEmpty(msg))
				return;

			if (currentLogFile != null)
			{
				currentLogFile.AddEntry(msg);
			}

			if (OnBenchmarkLogEvent != null)
			{
				OnBenchmarkLogEvent(this, new BenchmarkLogEventArgs(msg));
			}
		}

		/// <summary>
		/// With no translator, or when Translate returns null or empty, AddTimedEntry gets nothing
		/// to write and the event is dropped.
		/// </summary>
		public void AddRunEvent(BenchmarkRunEventArgs args)
		{
			AddTimedEntry(translator?.Translate(args));
		}

		public void AddTimedEntry(string msg)
		{
			if (!string.IsNullOrEmpty(msg))
			{
				// The "o" round-trip format is also what the history's time attribute uses, so its
				// entries can be sorted by comparing the strings.
				string time = DateTime.Now.ToString("o"); //ISO format
				string data = time + " " + msg;
				AddEntry(data);
			}
		}

		public void BeginBenchmark(string baseLogPath, string directoryName, string mainLogFileName, bool buffered, int logCountToKeep, IBenchmarkRunEventTranslator translator)
		{
			this.baseLogPath = baseLogPath;
			this.translator = translator;

			currentLogDirectory = Path.Combine(baseLogPath, directoryName);
			if (!Directory.Exists(currentLogDirectory))
			{
				Directory.CreateDirectory(currentLogDirectory);
			}

			// The history is updated before the file is opened, and pruning counts the new
			// directory among the entries it keeps.
			AddLogToHistory(currentLogDirectory, logCountToKeep);

			currentLogFile = new BenchmarkLogFile(
				Path.Combine(currentLogDirectory, mainLogFileName),
				buffered);

		}

		public void EndBenchmark()
		{
			if (currentLogFile != null)
			{
				currentLogFile.Close();
				currentLogFile = null;
			}
		}

		/// <summary>
		/// A stream that is new, empty or holds bad XML falls back to an empty root, so the new
		/// entry is always added.
		/// </summary>
		XElement GetLogHistoryFromStream(string fullPath, Stream stream)
		{
			XElement historyRoot = null;
			try
			{
				historyRoot = XElement.Load(stream);
			}
			catch (Exception)
			{
				//File might not exist or malformed File contains invalid XML
				historyRoot = new XElement("log_history");
			}
			XElement newLog = new XElement("log", fullPath);
			newLog.Add(new XAttribute("time", DateTime.Now.ToString("o")));
			historyRoot.Add(newLog);
			return historyRoot;
		}

		void AddLogToHistory(string fullPath, int logCountToKeep)
		{
			try
			{
				using (IsolatedStorageFile storageFile = IsolatedStorageFile.GetUserStoreForAssembly())
				{
					string filename = Identifier.ApplicationId + '_' + LogHistoryFile;
					using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(filename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None, storageFile))
					{
						var historyRoot = GetLogHistoryFromStream(fullPath, stream);
						// Sorts newest first by the text of each time attribute and skips entries
						// without one.
						var logs = from l in historyRoot.Elements("log")
								   where l.Attribute("time") != null
								   orderby l.Attribute("time").Value descending
								   select l;

						List<XElement> existingEntries = new List<XElement>();

						//Prune any entries with non existent directories
						foreach (XElement e in logs)
						{
							if (Directory.Exists(e.Value))
							{
								existingEntries.Add(e);
							}
							else
							{
								e.Remove();
							}
						}

						// With logCountToKeep 3 and five surviving entries, entries 3 and 4, the
						// oldest two, lose their directories and history elements. The new entry
						// is newest, so it stays unless logCountToKeep is 0.
						if (existingEntries.Count > logCountToKeep)
						{
							for (int i = logCountToKeep; i < existingEntries.Count; i++)
							{
								Directory.Delete(existingEntries[i].Value, true);
								existingEntries[i].Remove();
							}
						}

						// The stream is truncated before rewriting, so old bytes are not left
						// after shorter XML.
						stream.Position = 0;
						stream.SetLength(0);
						var settings = new XmlWriterSettings() { Indent = true, OmitXmlDeclaration = true };
						using (XmlWriter writer = XmlWriter.Create(stream, settings))
						{
							historyRoot.WriteTo(writer);
						}
					}
				}
			}
			catch (Exception)
			{
			}

		}
	}

	/// <summary>
	/// In buffered mode entries are kept in memory and written only at Close. Otherwise each one is
	/// flushed at once.
	/// </summary>
	class BenchmarkLogFile
	{
		private StreamWriter file;
		private bool isBuffered;
		private List<string> log;

		public BenchmarkLogFile(string fileName, bool buffered)
		{
			log = new List<string>();

			isBuffered = buffered;

			// CreateText overwrites any file already at that path.
			file = File.CreateText(fileName);
		}

		public void AddEntry(string msg)
		{
			if (string.IsNullOrEmpty(msg))
				return;

			if (isBuffered)
			{
				log.Add(msg);
				return;
			}

			file.WriteLine(msg);
			file.Flush();
		}

		public void Close()
		{
			if (isBuffered)
			{
				foreach (string msg in log)
				{
					file.WriteLine(msg);
				}
			}

			file.Close();
		}
	}
}
