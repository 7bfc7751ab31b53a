/*
 * Builds a fake WorkloadResult for tests, marked successful, whose secondary items are a
 * start_time entry, then a fixed set of typed result items chosen by workload type, then an
 * end_time entry. The four-argument method does all the work, and the two-argument overload only
 * supplies start and end values read from the JVM nanosecond clock before delegating. Each typed
 * item gets its result type by name through TestDb and is built with the integer 1 as its second
 * argument. So the output depends only on the workload type and the three numeric arguments. The
 * class keeps no state, so calls may come in any order.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.util
{
	using System.Runtime.CompilerServices;

	using IKVM.Attributes;

	/// <summary>
	/// Only static members and constants are used; the public constructor sets nothing, so
	/// instances carry no state.
	/// </summary>
	public class SampleWorkloadResultTestHelper : global::java.lang.Object
	{
		/// <summary>
		/// Builds the result in a fixed order: start_time first, then the typed items for the
		/// workload type, then end_time. start and end are stored as boxed java.lang.Double values
		/// under the unit string "s", and nothing checks that end is after start. Example: a
		/// workload type mapped to case 4, with start 10.0 and end 12.5, yields five items:
		/// start_time 10.0, the three video playback types, and end_time 12.5.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 174, 108, 124, 159, 9, 154, 122, 122, 154, 122, 122, 186, 122, 122, 186, 122, 154, 122, 186, 122, 122, 122, 122, 122, 154, 122, 122, 154, 122, 122, 122, 122, 122, 122, 133, 122, 122, 122, 122, 122, 122, 133, 122, 122, 122, 122, 122, 122, 122, 122, 122, 122, 130, 122, 122, 122, 194, 124 }), MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.model.WorkloadResult generateSampleWorkloadResult(int runIndex, global::com.minotec.arielle.model.types.WorkloadType workloadType, double start, double end)
		{
			// The status is fixed to OkStatus whatever the inputs, so these samples never model a
			// failed run; runIndex is passed through unchanged.
			global::com.minotec.arielle.model.WorkloadResult wr = new global::com.minotec.arielle.model.WorkloadResult(runIndex, global::com.minotec.arielle.model.Status.OkStatus);
			// Adding start_time before the switch keeps it ahead of the typed items for every
			// workload type.
			wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.CustomWorkloadResultItem("start_time", "s", global::java.lang.Double.valueOf(start)));
			// The switch uses the entry of WorkloadTypeOrdinals at the enum ordinal, not the
			// ordinal itself, so cases 1 to 4 are table values, not enum positions. A workload
			// type whose entry is none of 1 to 4 matches no case, and its result holds only
			// start_time and end_time. An ordinal past the table's end throws
			// IndexOutOfRangeException, and no result is returned.
			switch (global::com.minotec.arielle.util.WorkloadTypeOrdinalMap.WorkloadTypeOrdinals[workloadType.ordinal()])
			{
				// Photo editing adds 29 typed items, one per named result type, and the _RS and
				// _JAVA variants count as separate types. Each name must match a constant name
				// that TestDb can resolve, and the resolved type goes straight into the item.
				case 1:
				{
					// Every typed item in all four cases follows this pattern: resolve the result
					// type by its constant name, then wrap it with the integer 1.
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_AUTOFIX"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_CONTRAST"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_CROSSPROCESS"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_DOCUMENTARY"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_FILLLIGHT"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_FISHEYE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_FLIP"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_GRAIN"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_GRAYSCALE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_LOMOISH"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_ROTATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_SATURATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_SHARPEN"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_TEMPERATURE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_RED_EYE_FACE_DETECT"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_RED_EYE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_LOAD"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_SAVE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_DISPLAY"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_FETCH"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_BLUR_RS"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_EMBOSS_RS"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_SHARPEN_RS"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_CROP_JAVA"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_EXPOSURE_JAVA"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_FLIP_JAVA"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_RGBADJUST_JAVA"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_ROTATE_JAVA"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_PHOTO_EDITING_CONTRAST_JAVA"), 1));
					break;
				}

				// Writing adds six typed items: load, copy-paste, save, cut-paste, text typing and
				// picture insertion.
				case 2:
				{
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WRITING_LOAD"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WRITING_COPY_PASTE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WRITING_SAVE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WRITING_CUT_PASTE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WRITING_TYPE_TEXT"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WRITING_INSERT_PICTURES"), 1));
					break;
				}

				// Web browsing adds ten typed items, the same count as
				// PCMA_WEB_BROWSING_RESULT_COUNT. Adding or removing a name here leaves that
				// constant out of step. The items mix framerate types with time types.
				case 3:
				{
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYMART_ITEM_ANIMATION_FRAMERATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYMART_ITEM_CAROUSEL_FRAMERATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYMART_ITEM_SCROLL_FRAMERATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYPIN_ADD_ANIMATION_FRAMERATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYPIN_OPEN_ITEM_FRAMERATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYPIN_ITEM_SCROLL_FRAMERATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYPIN_WRITE_SEARCH_TIME"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYPIN_RENDER_ITEMS_TIME"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYPIN_OPEN_SEARCH_TIME"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_WEB_FROSTYPIN_ADD_ITEM_TIME"), 1));
					break;
				}

				// Video playback adds three typed items: loading time, framerate and seek time.
				case 4:
				{
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_VIDEO_PLAYBACK_LOADING_TIME"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_VIDEO_PLAYBACK_FRAMERATE"), 1));
					wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.TypedWorkloadResultItem(global::com.minotec.arielle.model.testdb.TestDb.getResultTypeByJavaConstantName("PCMA_VIDEO_PLAYBACK_SEEK_TIME"), 1));
					break;
				}
			}
			// end_time is added after the switch, so in every case it follows the typed items and
			// is the last item before the result is returned.
			wr.addSecondaryResultItem(new global::com.minotec.arielle.model.impl.CustomWorkloadResultItem("end_time", "s", global::java.lang.Double.valueOf(end)));
			return wr;
		}
		public const int PCMA_WORK_SCORE_FOR_SAMPLE_DATA = 405360;
		/// <summary>
		/// Equals the number of typed items added in the web browsing case above.
		/// </summary>
		public const int PCMA_WEB_BROWSING_RESULT_COUNT = 10;

		[LineNumberTable((ushort)14), MethodImpl(MethodImplOptions.NoInlining)]
		public SampleWorkloadResultTestHelper()
		{
		}

		/// <summary>
		/// This overload passes passIndex as the run index and reads the clock twice. start is the
		/// first nanoTime reading; end is a second reading plus 20000, and both are converted from
		/// long to double. The readings are separate and nanoTime does not go backwards within one
		/// JVM, so end exceeds start by at least 20000. Example: readings 1,000,000 and 1,000,400
		/// give start 1000000.0 and end 1020400.0. Values differ between calls, so tests cannot
		/// expect fixed numbers for them.
		/// </summary>
		[LineNumberTable((ushort)28), MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.minotec.arielle.model.WorkloadResult generateSampleWorkloadResult(int passIndex, global::com.minotec.arielle.model.types.WorkloadType workloadType) => global::com.minotec.arielle.util.SampleWorkloadResultTestHelper.generateSampleWorkloadResult(passIndex, workloadType, global::System.Convert.ToDouble(java.lang.System.nanoTime()), global::System.Convert.ToDouble((global::java.lang.System.nanoTime() + 20000L)));
	}
}

#pragma warning restore 1591
