/*
 * Holds the whole state of one benchmark run: product, application info items, workload sets with
 * their workloads, benchmark-level results, test info items, selected set types, installed
 * workloads, run errors, execution state and battery readings. Most collection fields are Guava
 * immutable collections, so each mutator builds a new collection and replaces the field, while the
 * battery level list is changed in place. Workloads are addressed by one global index formed by
 * joining the workloads of every set in set order, and integrateCurrentWorkloadResult uses the
 * execution state's current workload index and looping counter to file each new result under that
 * workload and pass. Score queries merge benchmark-level results with workload result items for a
 * pass, where pass -1 selects the global scores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.minotec.arielle.model.impl;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.util;
using com.fasterxml.jackson.annotation;

namespace com.minotec.arielle.model;

public class BenchmarkRunState : AbstractWorkloadSettingSource {

	/// <summary>
	/// Starts as UnknownProduct rather than null; setProduct rejects null, and isEmpty treats
	/// UnknownProduct as one sign of an empty state.
	/// </summary>
	[JsonIgnore]
	private global::com.minotec.arielle.model.types.Product product = global::com.minotec.arielle.model.types.Product.UnknownProduct;
	/// <summary>
	/// Stores product version, registration key and default-settings flag as info items; this and
	/// results are the only fields here without JsonIgnore.
	/// </summary>
	private global::com.minotec.arielle.model.ApplicationInfo applicationInfo = new global::com.minotec.arielle.model.ApplicationInfo();

	/// <summary>
	/// Workload sets in insertion order; their concatenated workloads define the global workload
	/// index used by findByIndex, getIndex and integrateCurrentWorkloadResult.
	/// </summary>
	[JsonIgnore]
	private global::com.google.common.collect.ImmutableList sets = global::com.google.common.collect.ImmutableList.of();
	/// <summary>
	/// Benchmark-level results; each carries a result type and a pass index, with -1 for global
	/// scores.
	/// </summary>
	private global::com.google.common.collect.ImmutableList results = global::com.google.common.collect.ImmutableList.of();
	/// <summary>
	/// Test info items kept newest first, because addBenchmarkTestInfoitem prepends.
	/// </summary>
	[JsonIgnore]
	private global::com.google.common.collect.ImmutableList benchmarkTestInfoItems = global::com.google.common.collect.ImmutableList.of();
	/// <summary>
	/// Replaced by removeWorkloadSet with the types of the sets that remain, so selection and sets
	/// can be brought back in line there.
	/// </summary>
	[JsonIgnore]
	private global::com.google.common.collect.ImmutableSet selectedWorkloadSetTypes = global::com.google.common.collect.ImmutableSet.of();
	/// <summary>
	/// Installed workloads; addInstalledWorkload puts the new entry ahead of the existing ones.
	/// </summary>
	[JsonIgnore]
	private global::com.google.common.collect.ImmutableSet installedWorkloads = global::com.google.common.collect.ImmutableSet.of();
	/// <summary>
	/// Run errors in the order they were added; the cancel and single-error lookups scan this list.
	/// </summary>
	[JsonIgnore]
	private global::com.google.common.collect.ImmutableList runErrors = global::com.google.common.collect.ImmutableList.of();
	/// <summary>
	/// Supplies the looping counter (pass) and current workload index, and begins as the shared
	/// initial instance.
	/// </summary>
	[JsonIgnore]
	private global::com.minotec.arielle.model.BmRunExecutionState bmRunExecutionState = global::com.minotec.arielle.model.BmRunExecutionState.InitialStateInstance;
	/// <summary>
	/// Null until setTempDirectory is called; nothing here creates or deletes the directory.
	/// </summary>
	[JsonIgnore]
	private global::java.io.File tempDirectory = null;
	/// <summary>
	/// A plain mutable list changed in place, unlike the immutable collections above; it holds
	/// Integer percentages.
	/// </summary>
	[JsonIgnore]
	private global::java.util.List batteryLevel = new global::java.util.ArrayList(); // <Integer>

	/// <summary>
	/// Returns scores for a pass.
	/// Global scores are on -1, and the individual pass scores on 0 ... N.
	/// </summary>
	[JsonIgnore]
	public virtual global::com.google.common.collect.ImmutableMap getScoresForPassIndex(int passIndex) {
		// Starts with benchmark results whose pass index equals passIndex, skipping every type
		// whose Java constant name begins with PCM85_OPENCL_, and keyed by result type.
		global::com.google.common.collect.ImmutableMap.Builder builder = global::com.google.common.collect.ImmutableMap.builder();
		global::com.google.common.collect.ImmutableList results_unresolved = getResults();
		foreach (global::com.minotec.arielle.model.BenchmarkResult result in results_unresolved) {
			global::com.minotec.arielle.model.types.ResultType resultType = result.getResultType();
			if (result.getPassIndex() == passIndex
					&& !resultType.getJavaConstantName().StartsWith("PCM85_OPENCL_")) {
				builder.put(resultType, result);
			}
		}

		// Global scores come only from benchmark results; workload items are merged just for real
		// passes 0 and up.
		if (passIndex == -1) {
			return builder.build();
		}

		// from the pass results, we dig out all workload scores and
		// add the missing ones to the map
		global::com.google.common.collect.ImmutableMap passResultReferences = builder.build();
		global::com.google.common.collect.ImmutableList allWorkloads_unresolved = getAllWorkloads();
		foreach (global::com.minotec.arielle.model.Workload workload in allWorkloads_unresolved) {
			// Workloads with no result for this pass add nothing.
			global::com.minotec.arielle.model.WorkloadResult workresult = workload.findResultForPassIndex(passIndex);
			if (workresult == null) {
				continue;
			}
			global::com.minotec.arielle.model.WorkloadResultItem primaryItem = workresult.getPrimaryResultItem();
			// A missing primary item is mapped to the CachedResult sentinel, so the check below
			// also keeps getAsScore from being called on null.
			global::com.minotec.arielle.model.types.ResultType primaryItemType = primaryItem == null ? com.minotec.arielle.model.testdbloaders.UnknownResultType.CachedResult : primaryItem.getResultType();

			if (primaryItemType != com.minotec.arielle.model.testdbloaders.UnknownResultType.CachedResult
					&& !passResultReferences.containsKey(primaryItemType)
					&& !primaryItemType.getJavaConstantName().StartsWith("PCM85_OPENCL_")) {
				// Workload items go into the map as Score objects, while benchmark results above
				// go in as BenchmarkResult objects, so the map's values are of mixed kinds.
				builder.put(primaryItemType, primaryItem.getAsScore());
			}

			global::com.google.common.collect.ImmutableList secondaryResultItems = workresult.getSecondaryResultItems();
			foreach (global::com.minotec.arielle.model.WorkloadResultItem item in secondaryResultItems) {
				if (item is CustomWorkloadResultItem) {
					// skip custom results
					continue;
				}
				if (passResultReferences.containsKey(item.getResultType())) {
					// already present among the pass results
					continue;
				}
				builder.put(item.getResultType(), item.getAsScore());
			}
		}

		return builder.build();
	}

	/// <summary>
	/// Joins the workload lists of all sets in set order; for example, sets holding 3 and 2
	/// workloads give indices 0 to 4, and index 3 is the first workload of the second set.
	/// </summary>
	[JsonIgnore]
	public virtual global::com.google.common.collect.ImmutableList getAllWorkloads() {
		global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
		global::com.google.common.collect.ImmutableList sets_unresolved = getSets();
		foreach (global::com.minotec.arielle.model.WorkloadSet set in sets_unresolved) {
			builder.addAll(set.getWorkloads());
		}
		return builder.build();
	}

	/// <summary>
	/// Returns the first item whose run type is the EXPLICIT instance, compared by reference, and
	/// throws IllegalArgumentException when there is none; since items are kept newest first, that
	/// is the most recently added explicit item.
	/// </summary>
	public virtual global::com.minotec.arielle.model.BenchmarkTestInfoItem findFirstExplicitBenchmarkTestInfoitem() {
		global::com.google.common.collect.ImmutableList items_unresolved = getBenchmarkTestInfoItems();
		foreach (global::com.minotec.arielle.model.BenchmarkTestInfoItem item in items_unresolved) {
			if (global::com.minotec.arielle.model.types.TestRunType.ExplicitInstance == item.getTestRunType()) {
				return item;
			}
		}
		throw new global::java.lang.IllegalArgumentException("BenchmarkRunState does not contain an EXPLICIT BenchmarkTestInfoItem.");
	}

	/// <summary>
	/// Matches on result type by reference and ignores the pass index, so with several passes it
	/// returns whichever matching result comes first in the results list.
	/// </summary>
	public virtual global::com.minotec.arielle.model.BenchmarkResult getResult(global::com.minotec.arielle.model.types.ResultType resultType) {
		global::com.google.common.collect.ImmutableList results_unresolved = getResults();
		foreach (global::com.minotec.arielle.model.BenchmarkResult benchmarkResult in results_unresolved) {
			if (benchmarkResult.getResultType() == resultType) {
				return benchmarkResult;
			}
		}
		return null;
	}

	public virtual global::com.minotec.arielle.model.ApplicationInfo getApplicationInfo() {
		return applicationInfo;
	}

	/// <summary>
	/// Scans the deduplicated settings of all workloads and returns the first one whose type equals
	/// the requested type, or null when none matches.
	/// </summary>
	[JsonIgnore]
	public virtual global::com.minotec.arielle.model.ConcreteSetting getSettingsFromWorkloads(global::com.minotec.arielle.model.types.SettingType type) {
		global::com.google.common.collect.ImmutableList settings_unresolved = getSettingsFromWorkloads();
		foreach (global::com.minotec.arielle.model.ConcreteSetting setting in settings_unresolved) {
			if (type.equals(setting.getType())) {
				return setting;
			}
		}
		return null;
	}

	public virtual global::com.google.common.collect.ImmutableList getBenchmarkTestInfoItems() { // <BenchmarkTestInfoItem>
		return benchmarkTestInfoItems;
	}

	/// <summary>
	/// The run count is the execution state's looping counter, the same value
	/// integrateCurrentWorkloadResult uses as the pass index.
	/// </summary>
	public virtual int getRunCount() {
		return getBmRunExecutionState().getLoopingCounter();
	}

	/// <summary>
	/// Throwing form of findBenchmarkTestInfoItem for callers that need the item to exist.
	/// </summary>
	public virtual global::com.minotec.arielle.model.BenchmarkTestInfoItem getBenchmarkTestInfoItem(global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType) {
		global::com.minotec.arielle.model.BenchmarkTestInfoItem retval = findBenchmarkTestInfoItem(testAndPresetType);
		if (retval == null) {
			throw new global::java.lang.IllegalArgumentException("BenchmarkRunState does not contain BenchmarkTestInfoItem for testAndPresetType:" + testAndPresetType);
		}
		return retval;
	}

	public virtual global::com.minotec.arielle.model.types.Product getProduct() {
		return product;
	}

	public virtual global::com.google.common.collect.ImmutableList getSets() { // <WorkloadSet>
		return sets;
	}

	/// <summary>
	/// Derived from the selected test and preset types, so it changes whenever the test info items
	/// or their run types change.
	/// </summary>
	[JsonIgnore]
	public virtual global::com.google.common.collect.ImmutableSet getBenchmarkTestFamilies() { // <BenchmarkTestFamily>
		return global::com.minotec.arielle.util.BenchmarkTestFamilyUtil.getBenchmarkTestFamilies(getSelectedTestAndPresetTypes());
	}

	/// <summary>
	/// True as soon as one item is both selected to run and of a custom test and preset type; with
	/// no items it returns false.
	/// </summary>
	public virtual bool isCustom() {
		global::com.google.common.collect.ImmutableList benchmarkTestInfoItems_unresolved = getBenchmarkTestInfoItems();
		foreach (global::com.minotec.arielle.model.BenchmarkTestInfoItem item in benchmarkTestInfoItems_unresolved) {
			if (item.isSelectedToRun() && item.getTestAndPresetType().isCustom()) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Appends at the end and keeps duplicates; addResultIfAbsent is the form that skips a result
	/// whose type and pass are already present.
	/// </summary>
	public virtual void addResult(global::com.minotec.arielle.model.BenchmarkResult result) {
		global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
		builder.addAll(getResults());
		builder.add(result);
		setResults(builder.build());
	}

	/// <summary>
	/// Keeps the first occurrence of each setting, by equals, in workload order and then in each
	/// workload's setting order.
	/// </summary>
	[JsonIgnore]
	public virtual global::com.google.common.collect.ImmutableList getSettingsFromWorkloads() { // <ConcreteSetting>
		global::com.google.common.collect.ImmutableList.Builder builder = new global::com.google.common.collect.ImmutableList.Builder();

		global::com.google.common.collect.ImmutableList allWorkloads_unresolved = getAllWorkloads();
		foreach (global::com.minotec.arielle.model.Workload workload in allWorkloads_unresolved) {
			global::com.google.common.collect.ImmutableList settings_unresolved = workload.getSettings();
			foreach (global::com.minotec.arielle.model.ConcreteSetting setting in settings_unresolved) {
				// Checks the settings collected so far, so a setting repeated across workloads is
				// added once.
				if (builder.build().contains(setting)) {
					continue;
				}
				builder.add(setting);
			}
		}
		return builder.build();
	}

	public virtual global::com.minotec.arielle.model.BmRunExecutionState getBmRunExecutionState() {
		return bmRunExecutionState;
	}

	/// <summary>
	/// Accepts any value without a null check, while getFsmState and getRunCount call into it
	/// directly.
	/// </summary>
	public virtual void setBmRunExecutionState(BmRunExecutionState newBmRunExecutionState) {
		bmRunExecutionState = newBmRunExecutionState;
	}

	/// <summary>
	/// Shortcut to the execution state's FSM state.
	/// </summary>
	public virtual global::com.minotec.arielle.model.BmRunExecutionFsmState getFsmState() {
		return bmRunExecutionState.getFsmState();
	}

	/// <summary>
	/// Builds a new list with the error appended, so the list that getRunErrors gave out before
	/// stays as it was.
	/// </summary>
	public virtual void addRunError(global::com.minotec.arielle.model.BenchmarkRunError runError) {
		runErrors = global::com.google.common.collect.ImmutableList.builder().addAll(runErrors).add(runError).build();
	}

	/// <summary>
	/// Guava checkNotNull throws NullPointerException on null, and every constructor sets the
	/// product through here.
	/// </summary>
	public virtual void setProduct(global::com.minotec.arielle.model.types.Product product) {
		global::com.google.common.@base.Preconditions.checkNotNull(product);
		this.product = product;
	}

	/// <summary>
	/// Minimal constructor; the other constructors chain to it, each adding one more piece of
	/// state.
	/// </summary>
	public BenchmarkRunState(com.minotec.arielle.model.types.Product product) {
		setProduct(product);
	}

	/// <summary>
	/// Stores the version's string form as the ProductVersion info item; getProductVersion parses
	/// it back into a Version.
	/// </summary>
	[JsonIgnore]
	public virtual void setProductVersion(global::com.minotec.arielle.model.Version productVersion) {
		getApplicationInfo().setInfo(new global::com.minotec.arielle.model.impl.InfoItemImpl(com.minotec.arielle.model.types.InfoItemType.ProductVersion, productVersion.ToString()));
	}

	/// <summary>
	/// Also records the product version in the application info.
	/// </summary>
	public BenchmarkRunState(com.minotec.arielle.model.types.Product product, com.minotec.arielle.model.Version productVersion) : this(product) {
		setProductVersion(productVersion);
	}

	/// <summary>
	/// Puts the new item first, so lookups that scan in order find the newest item for a type
	/// before older ones.
	/// </summary>
	public virtual void addBenchmarkTestInfoitem(global::com.minotec.arielle.model.BenchmarkTestInfoItem benchmarkTestInfoItem) {
		global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
		builder.add(benchmarkTestInfoItem);
		builder.addAll(getBenchmarkTestInfoItems());
		setBenchmarkTestInfoItems(builder.build());
	}

	/// <summary>
	/// Also registers the given test info item.
	/// </summary>
	public BenchmarkRunState(com.minotec.arielle.model.types.Product product, com.minotec.arielle.model.Version productVersion, com.minotec.arielle.model.BenchmarkTestInfoItem benchmarkTestInfoItem) : this(product, productVersion) {
		addBenchmarkTestInfoitem(benchmarkTestInfoItem);
	}

	public virtual void setBenchmarkTestInfoItems(global::com.google.common.collect.ImmutableList benchmarkTestInfoItems) { // <BenchmarkTestInfoItem>
		this.benchmarkTestInfoItems = benchmarkTestInfoItems;
	}

	/// <summary>
	/// Compares each item's test version type by reference and returns null when absent;
	/// getBenchmarkTestInfoItem is the throwing form.
	/// </summary>
	public virtual global::com.minotec.arielle.model.BenchmarkTestInfoItem findBenchmarkTestInfoItem(global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType) {
		global::com.google.common.collect.ImmutableList benchmarkTestInfoItems_unresolved = benchmarkTestInfoItems;
		foreach (global::com.minotec.arielle.model.BenchmarkTestInfoItem testInfo in benchmarkTestInfoItems_unresolved) {
			if (testInfo.getBenchmarkTestVersion().getTestAndPresetType() == testAndPresetType) {
				return testInfo;
			}
		}
		return null;
	}

	/// <summary>
	/// Replaces the selection wholesale; addSelectedWorkloadSetType adds one type at a time.
	/// </summary>
	public virtual void setSelectedWorkloadSetTypes(global::com.google.common.collect.ImmutableSet workloadSetTypes) { // <global::com.minotec.arielle.model.types.WorkloadSetType>
		selectedWorkloadSetTypes = workloadSetTypes;
	}

	/// <summary>
	/// Changes the global workload index of every workload that follows the changed sets.
	/// </summary>
	public virtual void setSets(global::com.google.common.collect.ImmutableList sets) { // <WorkloadSet>
		this.sets = sets;
	}

	/// <summary>
	/// Returns results through ImmutableList.copyOf; all lookups and addResult read results this
	/// way.
	/// </summary>
	public virtual global::com.google.common.collect.ImmutableList getResults() { // <BenchmarkResult>
		return global::com.google.common.collect.ImmutableList.copyOf(results);
	}

	/// <summary>
	/// Replaces the whole results list; addResult and addResultIfAbsent write through here.
	/// </summary>
	public virtual void setResults(global::com.google.common.collect.ImmutableList results) { // <BenchmarkResult>
		this.results = results;
	}

	/// <summary>
	/// Find a given result by result type &amp; pass.
	/// </summary>
	/// <param name="resultType"> </param>
	/// <param name="pass">the pass that the result has, where -1 equals to global scores
	/// </param>
	/// <returns> if found a result having given type and pass, otherwise null </returns>
	public virtual global::com.minotec.arielle.model.BenchmarkResult getResult(global::com.minotec.arielle.model.types.ResultType resultType, int pass) {
		// Both type and pass must match; the type is compared by reference, and the first match in
		// list order wins.
		global::com.google.common.collect.ImmutableList results_unresolved = getResults();
		foreach (global::com.minotec.arielle.model.BenchmarkResult benchmarkResult in results_unresolved) {
			if (benchmarkResult.getResultType() == resultType && benchmarkResult.getPassIndex() == pass) {
				return benchmarkResult;
			}
		}
		return null;
	}

	/// <summary>
	/// Uses the global index from getAllWorkloads; any index below zero or at or past the total
	/// count returns null rather than throwing.
	/// </summary>
	public virtual global::com.minotec.arielle.model.Workload findByIndex(int index) {
		global::com.google.common.collect.ImmutableList workloads = getAllWorkloads();
		if (index >= 0 && index < workloads.size()) {
			return (global::com.minotec.arielle.model.Workload) workloads.get(index);
		} else {
			return null;
		}
	}

	/// <summary>
	/// Null-tolerant lookup using object.Equals; getWorkloadSet is the throwing variant, which
	/// compares with ==.
	/// </summary>
	public virtual global::com.minotec.arielle.model.WorkloadSet getSet(global::com.minotec.arielle.model.types.WorkloadSetType type) {
		global::com.google.common.collect.ImmutableList sets_unresolved = getSets();
		foreach (global::com.minotec.arielle.model.WorkloadSet set in sets_unresolved) {
			if (object.Equals(type, set.getType())) {
				return set;
			}
		}
		return null;
	}

	/// <summary>
	/// Keeps the types of items whose run type is selected to run, in list order, without
	/// duplicates because it is a set.
	/// </summary>
	[JsonIgnore]
	public virtual global::com.google.common.collect.ImmutableSet getSelectedTestAndPresetTypes() { // <TestAndPresetType>
		global::com.google.common.collect.ImmutableSet.Builder builder = global::com.google.common.collect.ImmutableSet.builder();

		global::com.google.common.collect.ImmutableList benchmarkTestInfoItems_unresolved = getBenchmarkTestInfoItems();
		foreach (global::com.minotec.arielle.model.BenchmarkTestInfoItem item in benchmarkTestInfoItems_unresolved) {
			if (item.getTestRunType().isSelectedToRun()) {
				builder.add(item.getTestAndPresetType());
			}
		}

		return builder.build();
	}

	/// <summary>
	/// Throws IllegalArgumentException when no set has the type; removeWorkload depends on this to
	/// fail for a workload whose parent set is absent.
	/// </summary>
	public virtual global::com.minotec.arielle.model.WorkloadSet getWorkloadSet(global::com.minotec.arielle.model.types.WorkloadSetType type) {
		global::com.google.common.collect.ImmutableList sets_unresolved = getSets();
		foreach (global::com.minotec.arielle.model.WorkloadSet set in sets_unresolved) {
			if (set.getType() == type) {
				return set;
			}
		}
		throw new global::java.lang.IllegalArgumentException("Model does not contain workload set " + type);
	}

	/// <summary>
	/// Drops every set equal to removing and rebuilds the selected set types from the sets that
	/// remain.
	/// </summary>
	private void removeWorkloadSet(global::com.minotec.arielle.model.WorkloadSet removing) {
		global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
		global::com.google.common.collect.ImmutableSet.Builder setTypeBuilder = global::com.google.common.collect.ImmutableSet.builder();
		global::com.google.common.collect.ImmutableList sets_unresolved = getSets();
		foreach (global::com.minotec.arielle.model.WorkloadSet set in sets_unresolved) {
			if (set.equals(removing)) {
				continue;
			}
			builder.add(set);
			setTypeBuilder.add(set.getType());
		}

		setSets(builder.build());
		// also remove set type settings
		selectedWorkloadSetTypes = setTypeBuilder.build();
	}

	/// <summary>
	/// Finds the owning set through the workload's parent type and removes the workload from it
	/// there.
	/// </summary>
	public virtual void removeWorkload(global::com.minotec.arielle.model.Workload workload) {
		global::com.minotec.arielle.model.WorkloadSet set = getWorkloadSet(workload.getParentWorkload().getType());
		set.removeWorkload(workload);

		// A set left with no workloads is removed too, which also drops its type from the selected
		// set types.
		if (set.countWorkloads() == 0) {
			removeWorkloadSet(set);
		}
	}

	public virtual global::com.google.common.collect.ImmutableList getRunErrors() {
		return runErrors;
	}

	/// <summary>
	/// for unit tests, etc. to use, customized model
	/// </summary>
	public BenchmarkRunState(com.minotec.arielle.model.types.Product product, com.minotec.arielle.model.Version productVersion, com.minotec.arielle.model.BenchmarkTestInfoItem benchmarkTestInfoItem, global::com.google.common.collect.ImmutableList benchmarkSettings) : this(product, productVersion, benchmarkTestInfoItem) { // <ConcreteSetting>
		// Applies the given settings through the inherited setSettings after the chained
		// constructors have run.
		setSettings(benchmarkSettings);
	}

	/// <summary>
	/// The new entry is placed first; if an equal entry already exists, the builder keeps the first
	/// of equal elements, so the new instance replaces the old one.
	/// </summary>
	public virtual void addInstalledWorkload(global::com.minotec.arielle.model.types.WorkloadType workloadType, global::com.minotec.arielle.model.Version version) {
		global::com.google.common.collect.ImmutableSet.Builder builder = global::com.google.common.collect.ImmutableSet.builder();
		builder.add(new global::com.minotec.arielle.model.InstalledWorkload(workloadType, version));
		builder.addAll(installedWorkloads);
		installedWorkloads = builder.build();
	}

	/// <summary>
	/// Fetch the tests that are present in this <see cref="global::com.minotec.arielle.model.BenchmarkRunState">  </see>
	/// </summary>
	/// <returns> the list of test and preset types of this BenchmarkRunState </returns>
	public virtual global::com.google.common.collect.ImmutableList getTests() { // <global::com.minotec.arielle.model.types.TestAndPresetType>
		// Lists all items regardless of selection, newest first because of the prepend order;
		// getSelectedTestAndPresetTypes is the selected-only form.
		global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
		global::com.google.common.collect.ImmutableList benchmarkTestInfoItems_unresolved = getBenchmarkTestInfoItems();
		foreach (global::com.minotec.arielle.model.BenchmarkTestInfoItem item in benchmarkTestInfoItems_unresolved) {
			builder.add(item.getTestAndPresetType());
		}
		return builder.build();
	}

	public virtual void setApplicationInfo(global::com.minotec.arielle.model.ApplicationInfo applicationInfo) {
		this.applicationInfo = applicationInfo;
	}

	public virtual global::com.google.common.collect.ImmutableSet getSelectedWorkloadSetTypes() { // <global::com.minotec.arielle.model.types.WorkloadSetType>
		return selectedWorkloadSetTypes;
	}

	/// <summary>
	/// A type that is already selected leaves the set unchanged, since the set builder ignores
	/// duplicates.
	/// </summary>
	public virtual void addSelectedWorkloadSetType(com.minotec.arielle.model.types.WorkloadSetType workloadSetType) {
		global::com.google.common.collect.ImmutableSet.Builder builder = global::com.google.common.collect.ImmutableSet.builder();
		builder.addAll(selectedWorkloadSetTypes);
		builder.add(workloadSetType);
		setSelectedWorkloadSetTypes(builder.build());
	}

	/// <summary>
	/// Get test version for given test type
	/// </summary>
	public virtual global::com.minotec.arielle.model.BenchmarkTestVersion getTestVersion(global::com.minotec.arielle.model.types.TestAndPresetType key) {
		// Compares each item's test version type with key by reference and returns the first
		// match; it throws instead of returning null.
		global::com.google.common.collect.ImmutableList benchmarkTestInfoItems_unresolved = benchmarkTestInfoItems;
		foreach (global::com.minotec.arielle.model.BenchmarkTestInfoItem testInfo in benchmarkTestInfoItems_unresolved) {
			global::com.minotec.arielle.model.BenchmarkTestVersion testVersion = testInfo.getBenchmarkTestVersion();
			if (testVersion.getTestAndPresetType() == key) {
				return testVersion;
			}
		}
		throw new global::java.lang.IllegalArgumentException("No benchmark test version present in model for " + key);
	}

	/// <summary>
	/// Appends the set last, so its workloads get the highest global indices.
	/// </summary>
	public virtual void addSet(global::com.minotec.arielle.model.WorkloadSet set) {
		global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
		builder.addAll(getSets());
		builder.add(set);
		setSets(builder.build());
	}

	/// <summary>
	/// Sums each set's own workload count instead of building the joined list.
	/// </summary>
	public virtual int getWorkloadCount() {
		int count = 0;
		global::com.google.common.collect.ImmutableList sets_unresolved = getSets();
		foreach (global::com.minotec.arielle.model.WorkloadSet set in sets_unresolved) {
			count += set.countWorkloads();
		}
		return count;
	}

	/// <summary>
	/// Uses the type-and-pass lookup, so a result for the same type with another pass index is
	/// still added.
	/// </summary>
	public virtual void addResultIfAbsent(global::com.minotec.arielle.model.BenchmarkResult benchmarkResult) {
		if (getResult(benchmarkResult.getResultType(), benchmarkResult.getPassIndex()) != null) {
			return;
		}
		addResult(benchmarkResult);
	}

	/// <summary>
	/// Only the exact text 1 in the DefaultSettings info item counts as default settings; a missing
	/// item gives false.
	/// </summary>
	[JsonIgnore]
	public virtual bool isDefaultSettings() {
		global::com.minotec.arielle.model.InfoItem info = getApplicationInfo().getInfoItem(com.minotec.arielle.model.types.InfoItemType.DefaultSettings);
		if (info == null) {
			return false;
		}
		return info.getValue() == "1";
	}

	/// <summary>
	/// Falls back to version 0 when no product version was ever recorded.
	/// </summary>
	[JsonIgnore]
	public virtual global::com.minotec.arielle.model.Version getProductVersion() {
		global::com.minotec.arielle.model.InfoItem info = getApplicationInfo().getInfoItem(com.minotec.arielle.model.types.InfoItemType.ProductVersion);
		if (info == null) {
			return new Version("0");
		} else {
			return new Version(info.getValue());
		}
	}

	/// <summary>
	/// Returns null when application info is null; other readers here call getApplicationInfo
	/// without this check.
	/// </summary>
	[JsonIgnore]
	public virtual global::com.google.common.collect.ImmutableList getInfoItems() { // <InfoItem>
		if (getApplicationInfo() != null) {
			return getApplicationInfo().getInfoItems();
		} else {
			return null;
		}
	}

	[JsonIgnore]
	public virtual global::com.google.common.collect.ImmutableList getFileInfoItems() { // <FileInfoItem>
		if (getApplicationInfo() != null) {
			return getApplicationInfo().getFileInfoItems();
		} else {
			return null;
		}
	}

	/// <summary>
	/// Returns an empty string, not null, when no registration key info item exists.
	/// </summary>
	[JsonIgnore]
	public virtual string getRegistrationKey() {
		InfoItem item = getApplicationInfo().getInfoItem(com.minotec.arielle.model.types.InfoItemType.RegistrationKey);
		if (item != null) {
			return item.getValue();
		}
		return "";
	}

	/// <summary>
	/// Computes the index of given workload (global enumeration)
	/// </summary>
	/// <param name="workload">the workload to get the index for </param>
	/// <returns>the workload index </returns>
	public virtual int getIndex(global::com.minotec.arielle.model.Workload workload) {
		// Matches by workload type, not by instance, so the first workload of that type in global
		// order gives the index; none throws IllegalArgumentException.
		global::com.google.common.collect.ImmutableList workloads = getAllWorkloads();
		for (int index = 0; index < workloads.size(); index++) {
			Workload item = (global::com.minotec.arielle.model.Workload) workloads.get(index);
			if (item.getType().equals(workload.getType())) {
				return index;
			}
		}

		throw new global::java.lang.IllegalArgumentException("Workload " + workload.getType().getName() + "not found in context");
	}

	/// <summary>
	/// Replaces a workload with another (type based replacement) in the set of used workloads.
	/// </summary>
	public virtual void replaceWorkload(int index, global::com.minotec.arielle.model.Workload newWorkload) {
		// The workload at the global index is looked up first, and its instance is then swapped in
		// whichever set holds it.
		global::com.minotec.arielle.model.Workload workload = findByIndex(index);

		// replace the corresponding instance in sets
		global::com.google.common.collect.ImmutableList sets_unresolved = getSets();
		foreach (global::com.minotec.arielle.model.WorkloadSet set in sets_unresolved) {
			// contains uses equality, while the loop below swaps only the element that is the same
			// instance.
			if (set.getWorkloads().contains(workload)) {
				global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
				global::com.google.common.collect.ImmutableList workloads_unresolved = set.getWorkloads();
				foreach (global::com.minotec.arielle.model.Workload item in workloads_unresolved) {
					if (item == workload) {
						builder.add(newWorkload);
					} else {
						builder.add(item);
					}
				}
				// The set gets a rebuilt list with the new workload at the old position, so global
				// indices do not shift.
				set.setWorkloads(builder.build());
			}
		}
	}

	/// <summary>
	/// Every condition must hold; any product other than UnknownProduct, any result, any set or any
	/// local setting makes the state non-empty.
	/// </summary>
	public virtual bool isEmpty() {
		return product == com.minotec.arielle.model.types.Product.UnknownProduct
				&& results.isEmpty()
				&& sets.isEmpty()
				&& getLocalSettings().isEmpty();
	}

	/// <summary>
	/// Compares set types by reference, as getWorkloadSet does.
	/// </summary>
	public virtual bool hasWorkloadSet(com.minotec.arielle.model.types.WorkloadSetType type) {
		global::com.google.common.collect.ImmutableList sets_unresolved = getSets();
		foreach (global::com.minotec.arielle.model.WorkloadSet set in sets_unresolved) {
			if (set.getType() == type) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Covers the same eight fields that equals compares; run errors, installed workloads, temp
	/// directory and battery levels are left out of both, and int overflow simply wraps.
	/// </summary>
	public override int hashCode() {
		int prime = 31;
		int result = 1;
		result = prime * result + ((applicationInfo == null) ? 0 : applicationInfo.hashCode());
		result = prime * result + ((benchmarkTestInfoItems == null) ? 0 : benchmarkTestInfoItems.hashCode());
		result = prime * result + ((product == null) ? 0 : product.hashCode());
		result = prime * result + ((results == null) ? 0 : results.hashCode());
		result = prime * result + ((sets == null) ? 0 : sets.hashCode());
		result = prime * result + ((getLocalSettings() == null) ? 0 : getLocalSettings().hashCode());
		result = prime * result + ((selectedWorkloadSetTypes == null) ? 0 : selectedWorkloadSetTypes.hashCode());
		result = prime * result + ((getBmRunExecutionState() == null) ? 0 : getBmRunExecutionState().hashCode());
		return result;
	}

	/// <summary>
	/// Requires the exact same runtime type, so an instance of a subclass never equals a plain
	/// BenchmarkRunState.
	/// </summary>
	public override bool equals(object obj) {
		if (this == obj) {
			return true;
		}
		if (obj == null) {
			return false;
		}
		if (this.GetType() != obj.GetType()) {
			return false;
		}
		BenchmarkRunState other = (BenchmarkRunState) obj;
		if (applicationInfo == null) {
			if (other.applicationInfo != null) {
				return false;
			}
		} else if (!applicationInfo.equals(other.applicationInfo)) {
			return false;
		}
		if (benchmarkTestInfoItems == null) {
			if (other.benchmarkTestInfoItems != null) {
				return false;
			}
		} else if (!benchmarkTestInfoItems.equals(other.benchmarkTestInfoItems)) {
			return false;
		}
		// Products are compared by reference rather than with equals.
		if (product != other.product) {
			return false;
		}
		if (results == null) {
			if (other.results != null) {
				return false;
			}
		} else if (!results.equals(other.results)) {
			return false;
		}
		if (sets == null) {
			if (other.sets != null) {
				return false;
			}
		} else if (!sets.equals(other.sets)) {
			return false;
		}
		if (getBmRunExecutionState() == null) {
			if (other.getBmRunExecutionState() != null) {
				return false;
			}
		} else if (!getBmRunExecutionState().equals(other.getBmRunExecutionState())) {
			return false;
		}
		if (getLocalSettings() == null) {
			if (other.getLocalSettings() != null) {
				return false;
			}
		} else if (!getLocalSettings().equals(other.getLocalSettings())) {
			return false;
		}
		if (selectedWorkloadSetTypes == null) {
			if (other.selectedWorkloadSetTypes != null) {
				return false;
			}
		} else if (!selectedWorkloadSetTypes.equals(other.selectedWorkloadSetTypes)) {
			return false;
		}
		return true;
	}

	/// <summary>
	/// Prints the large collections only as counts through countOrNull; product.getShortName
	/// assumes a non-null product, which setProduct ensures.
	/// </summary>
	public override string toString() {
		return global::com.google.common.@base.Objects.toStringHelper(this)
										.add("product", product.getShortName())
										.add("testInfo", benchmarkTestInfoItems)
										.add("executionState", bmRunExecutionState)
										.add("installedWorkloads", installedWorkloads)
										.add("selectedWorkloadSetTypes", selectedWorkloadSetTypes)
										.add("settings", global::com.minotec.arielle.util.StringUtils.countOrNull(getLocalSettings()))
										.add("sets", global::com.minotec.arielle.util.StringUtils.countOrNull(sets))
										.add("results", global::com.minotec.arielle.util.StringUtils.countOrNull(results))
										.add("applicationInfo", global::com.minotec.arielle.util.StringUtils.nullOrToString(applicationInfo))
										.toString();
	}

	/// <summary>
	/// Counts an error status as well as a cancel status, so any failed workload result, from any
	/// pass, makes this true.
	/// </summary>
	public virtual bool benchmarkWasCancelled() {
		global::com.google.common.collect.ImmutableList workloads_unresolved = getAllWorkloads();
		foreach (global::com.minotec.arielle.model.Workload workload_unresolved in workloads_unresolved) {
			global::com.google.common.collect.ImmutableList results_unresolved = workload_unresolved.getResults();
			foreach (global::com.minotec.arielle.model.WorkloadResult result in results_unresolved) {
				if (result.getStatus() == global::com.minotec.arielle.model.Status.ErrorStatus || result.getStatus() == global::com.minotec.arielle.model.Status.CancelStatus) {
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Chains the lookups without null checks, so a missing set or workload type ends in a null
	/// dereference rather than a null result.
	/// </summary>
	public virtual global::com.minotec.arielle.model.WorkloadResult getFirstWorkloadResult(com.minotec.arielle.model.types.WorkloadSetType workloadSetType, com.minotec.arielle.model.types.WorkloadType workloadType) {
		return getSet(workloadSetType).getWorkloadByType(workloadType).getFirstResult();
	}

	/// <summary>
	/// Starts from the global scores, pass -1, in a LinkedHashMap so entries keep insertion order
	/// and later puts replace earlier ones.
	/// </summary>
	[Obsolete]
	[JsonIgnore]
	public virtual global::com.google.common.collect.ImmutableMap getScoresPcm8Legacy() { // <com.minotec.arielle.model.types.ResultType, com.minotec.arielle.model.scores.Score>
		global::java.util.LinkedHashMap builder = new global::java.util.LinkedHashMap();

		// copy all score references
		builder.putAll(getScoresForPassIndex(-1));

		// then introspect all workloads and replace the references with clones for some parent test types, which sum up
		// the scores
		global::com.google.common.collect.ImmutableList allWorkloads_unresolved = getAllWorkloads();
		foreach (global::com.minotec.arielle.model.Workload parentWorkload in allWorkloads_unresolved) {
			// Only compound results of the CompoundResultTypeImpl kind are cloned; the workload's
			// own compound result is left unchanged.
			global::com.minotec.arielle.model.CompoundResult rootCompoundResult = parentWorkload.getCompoundResult();
			if (rootCompoundResult is CompoundResultTypeImpl) {
				global::com.minotec.arielle.model.scores.Score clonedTotalOptionalScore = rootCompoundResult.clone().getAsScore();
				// The clone replaces any global score stored under the same key, so the map ends
				// up holding the clone with sub-scores attached.
				builder.put(clonedTotalOptionalScore.getScoreKey(), clonedTotalOptionalScore);
				global::com.google.common.collect.ImmutableList results_unresolved = parentWorkload.getResults();
				foreach (global::com.minotec.arielle.model.WorkloadResult childResult in results_unresolved) {
					global::com.minotec.arielle.model.WorkloadResultItem primaryItem = childResult.getPrimaryResultItem();
					// Only typed primary items become sub-scores; each result of the parent
					// workload contributes at most one.
					if (primaryItem is TypedWorkloadResultItem) {
						((CompoundResultTypeImpl) clonedTotalOptionalScore).addSubScore(primaryItem.getAsScore());
					}
				}
			}
		}

		return global::com.google.common.collect.ImmutableMap.copyOf(builder);
	}

	/// <summary>
	/// Returns the OpenCL device use for the given pass.
	/// The result is a list of pairs, where left element corresponds to result type,
	/// and right element corresponds to openCL device index for given result type.
	/// </summary>
	public virtual global::com.google.common.collect.ImmutableList getOpenclDeviceUseForPass(int passIndex) { // <Pair<com.minotec.arielle.model.types.ResultType, com.minotec.arielle.model.types.OpenclDeviceId>>
		// One pair per workload that has a result for the pass, a primary item that is not the
		// CachedResult sentinel and an OpenCL device output; all other workloads are skipped.
		global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();

		global::com.google.common.collect.ImmutableList allWorkloads_unresolved = getAllWorkloads();
		foreach (global::com.minotec.arielle.model.Workload workload in allWorkloads_unresolved) {
			global::com.minotec.arielle.model.WorkloadResult passResult = workload.findResultForPassIndex(passIndex);
			if (passResult == null) {
				continue;
			}

			global::com.minotec.arielle.model.WorkloadResultItem primaryResultItem = passResult.getPrimaryResultItem();
			if (primaryResultItem != null && primaryResultItem.getResultType() != com.minotec.arielle.model.testdbloaders.UnknownResultType.CachedResult) {
				global::com.minotec.arielle.model.WorkloadOutput deviceOutput = passResult.findOutput(com.minotec.arielle.model.types.OutputItemType.OpenclDeviceItem);

				if (deviceOutput != null) {
					// The device id is built from the output's value, paired with the primary
					// item's result type.
					builder.add(global::com.minotec.arielle.util.Pair.makePair(primaryResultItem.getResultType(), new com.minotec.arielle.model.types.OpenclDeviceId(deviceOutput.getValue())));
				}
			}
		}

		return builder.build();
	}

	/// <summary>
	/// Replaces the set wholesale; addInstalledWorkload adds one entry at a time.
	/// </summary>
	public virtual void setInstalledWorkloads(global::com.google.common.collect.ImmutableSet installedWorkloads) { // <global::com.minotec.arielle.model.InstalledWorkload>
		this.installedWorkloads = installedWorkloads;
	}

	public virtual global::com.google.common.collect.ImmutableSet getInstalledWorkloads() { // <com.minotec.arielle.model.InstalledWorkload>
		return installedWorkloads;
	}

	/// <summary>
	/// Integrates in the given workload result into this run state. The result is added to the correct
	/// workload and pass indices are computed out from the context in  {@link BenchmarkRunState}.
	/// </summary>
	public virtual void integrateCurrentWorkloadResult(global::com.minotec.arielle.model.WorkloadResult currentWorkloadResult) {
		// The execution state must already point at the workload that produced the result and at
		// the current pass before this is called.
		global::com.minotec.arielle.model.BmRunExecutionState fsmState = getBmRunExecutionState();

		int currentPass = fsmState.getLoopingCounter();
		int currentWorkloadIndex = fsmState.getCurrentWorkloadIndex();

		// An index outside the global range makes findByIndex return null, and the addResult call
		// below then fails.
		Workload workload = findByIndex(currentWorkloadIndex);

		// Overwrites any pass index the result already had with the current looping counter.
		currentWorkloadResult.setPassIndex(currentPass);
		workload.addResult(currentWorkloadResult);
	}

	public virtual void setRunErrors(global::com.google.common.collect.ImmutableList runErrors) {  // <BenchmarkRunError>
		this.runErrors = runErrors;
	}

	/// <summary>
	/// Delegates the search over run errors to RunErrorUtil.
	/// </summary>
	public virtual global::com.minotec.arielle.model.BenchmarkRunError findCancelError() {
		return global::com.minotec.arielle.model.util.RunErrorUtil.findCancelError(runErrors);
	}

	public virtual global::com.minotec.arielle.model.BenchmarkRunError findSingleError() {
		return global::com.minotec.arielle.model.util.RunErrorUtil.findSingleError(runErrors);
	}

	/// <summary>
	/// Keyed by workload type; two workloads of the same type would make the Guava builder throw
	/// when built.
	/// </summary>
	public virtual global::com.google.common.collect.ImmutableMap getAllWorkloadsMap() {  // <global::com.minotec.arielle.model.types.WorkloadType, com.minotec.arielle.model.Workload>
		global::com.google.common.collect.ImmutableMap.Builder builder = global::com.google.common.collect.ImmutableMap.builder();
		global::com.google.common.collect.ImmutableList workloads_unresolved = getAllWorkloads();
		foreach (global::com.minotec.arielle.model.Workload workload in workloads_unresolved) {
			builder.put(workload.getType(), workload);
		}
		return builder.build();
	}

	/// <summary>
	/// Iterates the joined list built before any removal, so removing during the loop is allowed,
	/// and every workload of the type is removed.
	/// </summary>
	public virtual void removeWorkloadByType(com.minotec.arielle.model.types.WorkloadType workloadType) {
		global::com.google.common.collect.ImmutableList workloads_unresolved = getAllWorkloads();
		foreach (global::com.minotec.arielle.model.Workload workload in workloads_unresolved) {
			if (workload.getType() == workloadType) {
				removeWorkload(workload);
			}
		}
	}

	/// <summary>
	/// Returns the first cancel or counted error in workload order, then result order; for example,
	/// an error result seen before a cancel result yields ErrorStatus.
	/// </summary>
	public virtual global::com.minotec.arielle.model.Status getBenchmarkRunStatus() {
		// Iterate through the workload results and find a status worth setting
		global::com.google.common.collect.ImmutableList allWorkloads_unresolved = getAllWorkloads();
		foreach (com.minotec.arielle.model.Workload workload in allWorkloads_unresolved) {
			global::com.google.common.collect.ImmutableList workloadResults_unresolved = workload.getResults();
			foreach (com.minotec.arielle.model.WorkloadResult workloadResult in workloadResults_unresolved) {
				if (workloadResult.getStatus() == global::com.minotec.arielle.model.Status.CancelStatus) {
					return global::com.minotec.arielle.model.Status.CancelStatus;
				}
				// Errors from workloads whose MockWorkload setting is true are ignored; the
				// setting defaults to false when unset.
				if (workloadResult.getStatus() == global::com.minotec.arielle.model.Status.ErrorStatus && !workload.getBooleanSetting(com.minotec.arielle.model.types.SettingType.MockWorkload, false)) {
					return global::com.minotec.arielle.model.Status.ErrorStatus;
				}
			}
		}
		return global::com.minotec.arielle.model.Status.OkStatus;
	}

	[JsonIgnore]
	public virtual global::java.io.File getTempDirectory() {
		return tempDirectory;
	}

	[JsonIgnore]
	public virtual void setTempDirectory(global::java.io.File tempDirectory) {
		this.tempDirectory = tempDirectory;
	}

	/// <summary>
	/// Stops at the first error with a matching status, compared by reference, and returns a boxed
	/// Boolean.
	/// </summary>
	[JsonIgnore]
	public virtual global::java.lang.Boolean hasErrorWithStatus(global::com.minotec.arielle.model.Status status) {
		bool value = false;
		global::com.google.common.collect.ImmutableList errors_unresolved = getRunErrors();
		foreach (global::com.minotec.arielle.model.BenchmarkRunError item in errors_unresolved) {
			// The answer is whether any run error has the given status.
			if (item.getStatus() == status) {
				value = true;
				break;
			}
		}
		return global::java.lang.Boolean.valueOf(value);
	}

	/// <summary>
	/// Appends to the shared mutable list; null is not rejected.
	/// </summary>
	public virtual void addBatteryLevel(java.lang.Integer batteryLevelPercentage) {
		batteryLevel.add(batteryLevelPercentage);
	}

	/// <summary>
	/// Empties the same list instance that getBatteryLevel may already have handed out.
	/// </summary>
	public virtual void resetBatteryLevel() {
		batteryLevel.clear();
	}

	/// <summary>
	/// Returns the field itself, so callers can see and change later additions.
	/// </summary>
	public virtual global::java.util.List getBatteryLevel() { // <Integer>
		return batteryLevel;
	}

	/// <summary>
	/// Number of battery readings recorded since the last reset.
	/// </summary>
	public virtual int countBatteryLevel() {
		return batteryLevel.size();
	}
}
