/*
 * Collects what discovery learned about a product install (the current product manifest key, the
 * installed DLC keys, the discovered product and DLC manifests, the sideload sources and an
 * offline flag) and answers update questions from it. The store methods fill the sorted maps
 * first. getUpdateInfo then compares each DLC's installed version with the version the target
 * product manifest binds, directly or through a chain, and picks new, update, rollback, no-update,
 * uninstall or unknown. Lookups throw RuntimeException for keys never stored, except the current
 * product key, which yields an empty placeholder manifest. Jackson rebuilds instances through the
 * annotated constructor.
 */
using IKVM.Attributes;
using com.minotec.chops.values;
using com.minotec.chops.model;
using com.minotec.arielle.model;
using com.fasterxml.jackson.annotation;
using ikvm.@internal;
using org.slf4j;
using java.lang;
using java.util;
using com.google.common.collect;
using com.google.common.@base;

using com.minotec.chops.util;

namespace com.minotec.chops.enginemodel
{
public class DiscoveryResult : java.lang.Object
{
/// <summary>
/// Product manifest whose bindings decide the target DLC versions; the no-argument constructor sets
/// it to ChopsProductManifestKey.UnknownKey.
/// </summary>
internal ChopsProductManifestKey currentProductManifestKey;
/// <summary>
/// Keys (name plus version) of installed DLCs. Lookups by binding key match on name and take the
/// first hit in sort order.
/// </summary>
internal TreeSet currentlyInstalledDlcs;
/// <summary>
/// Product manifests keyed by their manifest key. The sorted order is what lets getProductVersions
/// take a key range.
/// </summary>
internal TreeMap discoveredProductManifests;
/// <summary>
/// DLC manifests keyed by name plus version; getManifest(ChopsDlcKey) and the size calculation
/// require an entry here.
/// </summary>
internal TreeMap discoveredDlcManifests;
/// <summary>
/// Maps a DLC key to the archive location it can be sideloaded from. setInstalled removes entries,
/// so an installed DLC stops counting as sideloadable.
/// </summary>
internal TreeMap sideloadables;
/// <summary>
/// Only stored, exposed and printed by toString; nothing in this class branches on it.
/// </summary>
internal bool offline;

private static Logger log;
static DiscoveryResult()
{
	log = LoggerFactory.getLogger(ClassLiteral<DiscoveryResult>.Value);
}

[JsonIgnore]
public virtual ImmutableMap getAllUpdateInfos()
{
// Covers every DLC with a discovered manifest, not just the interesting ones, and passes all
// update types, so nothing is filtered out.
return getUpdateInfos(getCurrentProductManifestKey(), getAllKnownDlcs(), ImmutableSet.copyOf((object[])UpdateType.values()));
}

public virtual ImmutableMultimap getChainedDlcParentMap()
{
return getCurrentProductManifest().getChainedDlcParentMap();
}

[JsonIgnore]
public virtual UpdateInfo getUpdateInfo(ChopsDlcToProductBindingKey productDlcKey)
{
return getUpdateInfo(getCurrentProductManifestKey(), productDlcKey);
}

/// <summary>
/// Removes at most one entry: the first installed key in sort order whose binding key equals the
/// argument. Returns false when none matches.
/// </summary>
public virtual bool setNotIntalled(ChopsDlcToProductBindingKey notIntalled)
{
for (Iterator iterator = currentlyInstalledDlcs.iterator(); iterator.hasNext(); ) 
{
ChopsDlcKey chopsDlcKey = (ChopsDlcKey)iterator.next();
if (chopsDlcKey.getChopsDlcToProductBindingKey().equals((object)notIntalled))
{
// Returning right after the remove means the iterator is never advanced over the changed set.
currentlyInstalledDlcs.remove((object)chopsDlcKey);
return true;
}
}
return false;
}

public virtual bool setInstalled(ChopsDlcToProductBindingKey installed)
{
// Only DLCs bound by the current product manifest can be marked installed; any other binding key
// returns false and changes nothing.
ChopsDlcManifest chopsDlcManifest = getCurrentProductManifest().getDlc(installed);
if (chopsDlcManifest == null)
{
return false;
}
// The TreeSet ignores a key already present. The installed version is taken from the manifest, so
// an older entry with the same name stays beside it.
currentlyInstalledDlcs.add((object)chopsDlcManifest.getKey());
sideloadables.remove((object)chopsDlcManifest.getKey());
return true;
}

[JsonIgnore]
public virtual Set getInterestingDlcs()
{
// Union of the bindings in the current manifest and the bindings of installed DLCs. An installed
// DLC the product no longer binds still gets an update entry, usually uninstall.
return Sets.union(getCurrentProductManifest().getBindingKeys(), getCurrentlyInstalledProductDlcs());
}

public virtual bool isSideloadable(ChopsDlcToProductBindingKey dlcBindingKey)
{
// Builds the full UpdateInfo just to read one flag, so it can throw when the bound DLC's manifest
// was never stored.
return getCurrentProductUpdateInfo(dlcBindingKey).isSideloadable();
}

public virtual bool isOffline()
{
return offline;
}

public override string toString()
{
StringBuilder moreInfo = new StringBuilder();
// One indented line per interesting DLC's UpdateInfo follows the summary line.
for (Iterator iterator = getUpdateInfos().values().iterator(); iterator.hasNext(); ) 
{
UpdateInfo updateInfo = (UpdateInfo)iterator.next();
moreInfo.append(" ");
moreInfo.append(updateInfo.toString());
moreInfo.append("\n");
}
// Reports only the sizes of the manifest maps and the keys of the sideload map, which keeps the
// summary short.
return new StringBuilder().append(com.google.common.@base.Objects.toStringHelper((object)this).add("currentProductManifestKey", (object)currentProductManifestKey).add("offline", offline).add("currentlyInstalledDlcs", (object)currentlyInstalledDlcs).add("discoveredProductManifests", discoveredProductManifests.size()).add("sideloadables", (object)sideloadables.keySet()).add("discoveredDlcManifests", discoveredDlcManifests.size()).toString()).append("\n").append((object)moreInfo).toString();
}

/// <summary>
/// Returns the DLC together with everything it chains to, recursively. Skipping a self-reference
/// stops direct self-recursion; each pass replaces the map with ManifestUtil.toMapFilteringDupes of
/// the values so far plus the chained DLC's chain.
/// </summary>
[JsonIgnore]
public virtual ImmutableMap getDlcChain(ChopsDlcKey dlcKey)
{
// Throws if the starting DLC's manifest was never stored, and the same holds for each chained key
// reached.
ChopsDlcManifest chopsDlcManifest = getManifest(dlcKey);
ImmutableMap immutableMap = ImmutableMap.of((object)dlcKey, (object)chopsDlcManifest);
for (Iterator chainedIterator = chopsDlcManifest.getChainedDlcs().iterator(); chainedIterator.hasNext(); ) 
{
ChopsDlcKey chainedDlcKey = (ChopsDlcKey)chainedIterator.next();
if (chainedDlcKey.equals((object)dlcKey))
{
continue;
}
immutableMap = ManifestUtil.toMapFilteringDupes(Iterables.concat((Iterable)immutableMap.values(), (Iterable)getDlcChain(chainedDlcKey).values()));
}
return immutableMap;
}

[JsonIgnore]
public virtual bool isSideloadable(Iterable chain)
{
for (Iterator iterator = chain.iterator(); iterator.hasNext(); ) 
{
ChopsDlcKey dlcKey = (ChopsDlcKey)iterator.next();
if (!isSideloadable(dlcKey))
{
return false;
}
}
return true;
}

/// <summary>
/// Starts with empty sorted containers and offline false.
/// </summary>
public DiscoveryResult(ChopsProductManifestKey currentProductManifestKey) : this(currentProductManifestKey, new TreeSet(), new TreeMap(), new TreeMap(), new TreeMap(), false)
{
}

/// <summary>
/// Also stores every DLC manifest the product manifest knows about, so later DLC lookups can find
/// them.
/// </summary>
[JsonIgnore]
public virtual void storeManifest(ChopsProductManifest manifest)
{
discoveredProductManifests.put((object)manifest.getKey(), (object)manifest);
storeDlcManifests(manifest.getAllKnownDlcs());
}

[JsonIgnore]
public virtual void storeCurrentlyInstalledDlcs(ImmutableMap currentlyInstalledDlcs)
{
// Marks the map's keys installed and stores its values as DLC manifests. The set only grows here;
// removal happens through setNotIntalled.
this.currentlyInstalledDlcs.addAll((Collection)currentlyInstalledDlcs.keySet());
storeDlcManifests(currentlyInstalledDlcs);
}

[JsonIgnore]
public virtual void storeManifest(ChopsVersions productVersionsManifest)
{
// Product manifests must be stored before getCurrentProductManifest runs. If the current key is
// still missing, the placeholder manifest it returns gets stored, and after that
// isCurrrentProductManifestValid reports true.
storeProductManifests(productVersionsManifest.getManifestsMap());
ChopsProductManifest chopsProductManifest = getCurrentProductManifest();
storeManifest(chopsProductManifest);
}

public virtual void setOffline(bool offline)
{
this.offline = offline;
}

[JsonIgnore]
public virtual void storeManifestFromSideloadable(SideLoadablePackage sideloadable)
{
storeManifest(sideloadable.getProductManifest());
sideloadables.put((object)sideloadable.getDlcManifest().getKey(), (object)new DlcSideloadInfo(sideloadable.getOuterZipFileLocation(), sideloadable.getInnerZipEntryName()));
storeManifest(sideloadable.getDlcManifest());
}

[JsonIgnore]
public virtual ChopsProductManifest getManifest(ChopsProductManifestKey productKey)
{
// A missing current key is tolerated by returning a new empty manifest that is not stored, so each
// call builds a fresh one. Any other missing key throws with the stored map in the message.
if (!discoveredProductManifests.containsKey((object)productKey))
{
if (productKey.equals((object)currentProductManifestKey))
{
log.trace("No valid manifest for current product version. Generating a dummy. {}.", (object)currentProductManifestKey);
ChopsProductManifest result = new ChopsProductManifest(currentProductManifestKey);
return result;
}
string text = new StringBuilder().append("No product manifest info for ").append((object)discoveredProductManifests).toString();
throw new java.lang.RuntimeException(text);
}
return (ChopsProductManifest)discoveredProductManifests.get((object)productKey);
}

[JsonIgnore]
public virtual ChopsDlcManifest getManifest(ChopsDlcKey dlcKey)
{
// Unlike the product lookup, there is no placeholder here: an unknown DLC key always throws.
if (!discoveredDlcManifests.containsKey((object)dlcKey))
{
string text = new StringBuilder().append("No dlc manifest info for ").append((object)dlcKey).toString();
throw new java.lang.RuntimeException(text);
}
return (ChopsDlcManifest)discoveredDlcManifests.get((object)dlcKey);
}

[JsonIgnore]
public virtual DlcSideloadInfo getSideloadableInfo(ChopsDlcKey dlcKey)
{
if (!sideloadables.containsKey((object)dlcKey))
{
string text = new StringBuilder().append("No sideloadable info for ").append((object)dlcKey).toString();
throw new java.lang.RuntimeException(text);
}
return (DlcSideloadInfo)sideloadables.get((object)dlcKey);
}

/// <summary>
/// Keeps the input order and duplicates; the first key with no stored manifest throws.
/// </summary>
[JsonIgnore]
public virtual ImmutableList getManifestsForKeysAsList(Collection dlcKeys)
{
ImmutableList.Builder builder = new ImmutableList.Builder();
for (Iterator iterator = dlcKeys.iterator(); iterator.hasNext(); ) 
{
ChopsDlcKey chopsDlcKey = (ChopsDlcKey)iterator.next();
builder.add((object)getManifest(chopsDlcKey));
}
return builder.build();
}

/// <summary>
/// Jackson's creator. The given collections are kept as is, not copied, so later changes by the
/// caller show up in this object.
/// </summary>
[JsonCreator]
public DiscoveryResult([JsonProperty(value = "currentProductManifestKey")] ChopsProductManifestKey currentProductManifestKey, [JsonProperty(value = "currentlyInstalledDlcs")] TreeSet currentlyInstalledDlcs, [JsonProperty(value = "discoveredProductManifests")] TreeMap discoveredProductManifests, [JsonProperty(value = "discoveredDlcManifests")] TreeMap discoveredDlcManifests, [JsonProperty(value = "sideloadables")] TreeMap sideloadables, [JsonProperty(value = "offline")] bool offline)
{
this.currentProductManifestKey = currentProductManifestKey;
this.currentlyInstalledDlcs = currentlyInstalledDlcs;
this.discoveredProductManifests = discoveredProductManifests;
this.discoveredDlcManifests = discoveredDlcManifests;
this.sideloadables = sideloadables;
this.offline = offline;
}

public virtual ChopsProductManifestKey getCurrentProductManifestKey()
{
return currentProductManifestKey;
}

private ImmutableMap getUpdateInfos(ChopsProductManifestKey productManifestKey, Collection productDlcKeys, ImmutableSet updateTypes)
{
ImmutableMap.Builder builder = new ImmutableMap.Builder();
for (Iterator iterator = productDlcKeys.iterator(); iterator.hasNext(); ) 
{
ChopsDlcToProductBindingKey bindingKey = (ChopsDlcToProductBindingKey)iterator.next();
UpdateInfo updateInfo = getUpdateInfo(productManifestKey, bindingKey);
// A null set of update types means no filter. ImmutableMap.Builder throws on duplicate keys, and
// the collections passed in here are sets.
if (updateTypes == null || updateTypes.contains((object)updateInfo.getUpdateType()))
{
builder.put((object)bindingKey, (object)updateInfo);
}
}
return builder.build();
}

[JsonIgnore]
public virtual ChopsProductManifest getCurrentProductManifest()
{
return getManifest(currentProductManifestKey);
}

/// <summary>
/// Different versions of one DLC collapse into one binding key, because the set builder drops
/// duplicates.
/// </summary>
private ImmutableSet getAllKnownDlcs()
{
ImmutableSet.Builder builder = new ImmutableSet.Builder();
for (Iterator iterator = discoveredDlcManifests.keySet().iterator(); iterator.hasNext(); ) 
{
ChopsDlcKey dlcKey = (ChopsDlcKey)iterator.next();
builder.add((object)dlcKey.getChopsDlcToProductBindingKey());
}
return builder.build();
}

[JsonIgnore]
private UpdateInfo getUpdateInfo(ChopsProductManifestKey targetProductVersion, ChopsDlcToProductBindingKey dlcBindingKey)
{
Version boundDlcVersion = getBoundDlcVersion(targetProductVersion, dlcBindingKey);
Version currentlyInstalledDlcVersion = getCurrentlyInstalledDlcVersion(dlcBindingKey);
ImmutableSet.Builder builder = new ImmutableSet.Builder();
bool sideloadable;
bool chained;
// Sideload and chain state only make sense when the product binds a version, so both default to
// false otherwise.
if (boundDlcVersion.isValid())
{
// For example, binding "maps" bound at 2.1 checks sideloadables for key ("maps", 2.1), whatever
// version is installed.
ChopsDlcKey dlcKey = new ChopsDlcKey(dlcBindingKey.getName(), boundDlcVersion);
sideloadable = isSideloadable(dlcKey);
// The version was found but not as a direct binding, so getBoundDlcVersion must have taken it from
// the chain.
chained = !isDirectlyBoundDlc(targetProductVersion, dlcBindingKey);
}
else
{
sideloadable = false;
chained = false;
}
if (sideloadable)
{
builder.add((object)UpdateClassifier.SideloadableValue);
}
ImmutableSet updateClassifications = Sets.immutableEnumSet((Iterable)builder.build());
// Parents are looked up only for chained DLCs; directly bound ones get an empty list.
ImmutableCollection dlcParents = chained ? getChainedDlcParents(targetProductVersion, dlcBindingKey) : ImmutableList.of();
if (currentlyInstalledDlcVersion.isValid())
{
if (boundDlcVersion.isValid())
{
if (currentlyInstalledDlcVersion.equals((object)boundDlcVersion))
{
return new UpdateInfo(dlcBindingKey, UpdateType.NoUpdateInstance.setChained(chained), currentlyInstalledDlcVersion, boundDlcVersion, updateClassifications, dlcParents, 0L);
}
if (currentlyInstalledDlcVersion.isGreaterThan(boundDlcVersion))
{
long dlcSizeBytes = getDlcSizeBytes(dlcBindingKey, boundDlcVersion);
return new UpdateInfo(dlcBindingKey, UpdateType.RollbackInstance.setChained(chained), currentlyInstalledDlcVersion, boundDlcVersion, updateClassifications, dlcParents, dlcSizeBytes);
}
long dlcSizeBytes2 = getDlcSizeBytes(dlcBindingKey, boundDlcVersion);
return new UpdateInfo(dlcBindingKey, UpdateType.UpdateInstance.setChained(chained), currentlyInstalledDlcVersion, boundDlcVersion, updateClassifications, dlcParents, dlcSizeBytes2);
}
else
{
// This checks the current product key, not targetProductVersion. With only a placeholder manifest,
// a missing binding proves nothing, so the result is Unknown instead of Uninstall.
if (isCurrrentProductManifestValid())
{
return new UpdateInfo(dlcBindingKey, UpdateType.UninstallInstance.setChained(chained), currentlyInstalledDlcVersion, boundDlcVersion, updateClassifications, dlcParents, 0L);
}
return new UpdateInfo(dlcBindingKey, UpdateType.UnknownInstance.setChained(chained), currentlyInstalledDlcVersion, boundDlcVersion, updateClassifications, dlcParents, 0L);
}
}
if (boundDlcVersion.isValid())
{
long dlcSizeBytes3 = getDlcSizeBytes(dlcBindingKey, boundDlcVersion);
return new UpdateInfo(dlcBindingKey, UpdateType.NewInstance.setChained(chained), currentlyInstalledDlcVersion, boundDlcVersion, updateClassifications, dlcParents, dlcSizeBytes3);
}
return new UpdateInfo(dlcBindingKey, UpdateType.UnknownInstance.setChained(chained), currentlyInstalledDlcVersion, boundDlcVersion, updateClassifications, dlcParents, 0L);
}

[JsonIgnore]
public virtual void storeDlcManifests(Map manifests)
{
for (Iterator iterator = manifests.values().iterator(); iterator.hasNext(); ) 
{
object next = iterator.next();
ChopsDlcManifest dlcManifest = (ChopsDlcManifest)next;
storeManifest(dlcManifest);
}
}

[JsonIgnore]
public virtual void storeProductManifests(Map manifests)
{
for (Iterator iterator = manifests.values().iterator(); iterator.hasNext(); ) 
{
object next = iterator.next();
ChopsProductManifest productManifest = (ChopsProductManifest)next;
storeManifest(productManifest);
}
}

[JsonIgnore]
public virtual void storeManifest(ChopsDlcManifest manifest)
{
discoveredDlcManifests.put((object)manifest.getKey(), (object)manifest);
}

[JsonIgnore]
private Version getBoundDlcVersion(ChopsProductManifestKey targetProductVersion, ChopsDlcToProductBindingKey dlcBindingKey)
{
// A direct binding wins over a chained one; the chained lookup runs only when the direct version
// is not valid.
Version directlyBoundDlcVersion = getDirectlyBoundDlcVersion(targetProductVersion, dlcBindingKey);
if (directlyBoundDlcVersion.isValid())
{
return directlyBoundDlcVersion;
}
return getChainedDlcVersion(targetProductVersion, dlcBindingKey);
}

[JsonIgnore]
private Version getCurrentlyInstalledDlcVersion(ChopsDlcToProductBindingKey dlcBindingKey)
{
// Matches by name only and returns the first installed key in sort order; a new Version() means
// not installed, which callers test with isValid.
for (Iterator iterator = currentlyInstalledDlcs.iterator(); iterator.hasNext(); ) 
{
ChopsDlcKey dlcKey = (ChopsDlcKey)iterator.next();
if (dlcBindingKey.getName().Equals(dlcKey.getName()))
{
return dlcKey.getVersion();
}
}
return new Version();
}

[JsonIgnore]
public virtual bool isSideloadable(ChopsDlcKey dlcKey)
{
return sideloadables.containsKey((object)dlcKey);
}

[JsonIgnore]
private bool isDirectlyBoundDlc(ChopsProductManifestKey productManifestKey, ChopsDlcToProductBindingKey dlcBindingKey)
{
// getDlc returning null means the product manifest does not bind this DLC directly.
ChopsDlcManifest dlc = getManifest(productManifestKey).getDlc(dlcBindingKey);
return dlc != null;
}

public virtual ImmutableCollection getChainedDlcParents(ChopsProductManifestKey targetProductVersion, ChopsDlcToProductBindingKey dlcBindingKey)
{
ChopsProductManifest manifest = getManifest(targetProductVersion);
// Reads the manifest's chained parent multimap for this binding; it throws if targetProductVersion
// has no manifest and is not the current key.
return manifest.getChainedDlcParentMap().get(dlcBindingKey);
}

/// <summary>
/// Sums the lengths of every file in the DLC manifest for this name and version, e.g. files of 100
/// and 250 bytes give 350. Throws if that manifest was never stored.
/// </summary>
private long getDlcSizeBytes(ChopsDlcToProductBindingKey bindingKey, Version version)
{
ChopsDlcManifest manifest = getManifest(new ChopsDlcKey(bindingKey.getName(), version));
long num = 0;
for (Iterator fileIterator = manifest.getChopsFiles().iterator(); fileIterator.hasNext(); ) 
{
ChopsFile chopsFile = (ChopsFile)fileIterator.next();
num += chopsFile.getLength();
}
return num;
}

/// <summary>
/// False while lookups of the current key still return the placeholder manifest.
/// </summary>
public virtual bool isCurrrentProductManifestValid()
{
return discoveredProductManifests.containsKey((object)currentProductManifestKey);
}

[JsonIgnore]
private Version getDirectlyBoundDlcVersion(ChopsProductManifestKey productManifestKey, ChopsDlcToProductBindingKey dlcBindingKey)
{
ChopsProductManifest manifest = getManifest(productManifestKey);
ChopsDlcManifest dlc = manifest.getDlc(dlcBindingKey);
if (dlc == null)
{
return new Version();
}
return dlc.getVersion();
}

private Version getChainedDlcVersion(ChopsProductManifestKey productManifestKey, ChopsDlcToProductBindingKey dlcBindingKey)
{
ChopsProductManifest manifest = getManifest(productManifestKey);
ChopsDlcManifest chainedDlc = manifest.getChainedDlc(dlcBindingKey);
if (chainedDlc == null)
{
return new Version();
}
return chainedDlc.getVersion();
}

[JsonIgnore]
public virtual UpdateInfo getCurrentProductUpdateInfo(ChopsDlcToProductBindingKey productDlc)
{
ChopsProductManifestKey currentProductManifestKey = getCurrentProductManifestKey();
return getUpdateInfo(currentProductManifestKey, productDlc);
}

[JsonIgnore]
private Set getCurrentlyInstalledProductDlcs()
{
ImmutableSet.Builder builder = new ImmutableSet.Builder();
for (Iterator iterator = currentlyInstalledDlcs.iterator(); iterator.hasNext(); ) 
{
ChopsDlcKey dlcKey = (ChopsDlcKey)iterator.next();
builder.add((object)dlcKey.getChopsDlcToProductBindingKey());
}
return builder.build();
}

[JsonIgnore]
public virtual ImmutableList getProductVersions(ChopsProductManifestKey productManifestKey)
{
// TreeMap.subMap includes minVersion and excludes maxVersion, so this lists the discovered product
// keys in that range, in sort order.
return ImmutableList.copyOf((Collection)discoveredProductManifests.subMap((object)productManifestKey.minVersion(), (object)productManifestKey.maxVersion()).keySet());
}

[JsonIgnore]
public virtual ImmutableMap getUpdateInfos()
{
return getUpdateInfos(getCurrentProductManifestKey(), getInterestingDlcs(), ImmutableSet.copyOf((object[])UpdateType.values()));
}

public DiscoveryResult() : this(ChopsProductManifestKey.UnknownKey)
{
}

[JsonIgnore]
public virtual ImmutableMap getCurrentProductUpdateInfos(ImmutableSet updateTypes)
{
return getUpdateInfos(getCurrentProductManifestKey(), getInterestingDlcs(), updateTypes);
}

[JsonIgnore]
public virtual ImmutableMap getCurrentProductUpdateInfos(UpdateType updateType)
{
return getUpdateInfos(getCurrentProductManifestKey(), getInterestingDlcs(), ImmutableSet.of((object)updateType));
}

[JsonIgnore]
public virtual ChopsVersionsKey productVersionsManifestKey()
{
// Key of the versions manifest for the current product. It is used only as a key; nothing here
// fetches it.
return new ChopsVersionsKey(currentProductManifestKey.getProduct());
}

[JsonIgnore]
public virtual void storeManifests(Iterable dlcManifests)
{
// Duplicates are filtered into a map first, then each value is stored under its own key.
storeDlcManifests(ManifestUtil.toMapFilteringDupes(dlcManifests));
}

/// <summary>
/// Returns the live set, so changes made by callers alter this object's state.
/// </summary>
public virtual TreeSet getCurrentlyInstalledDlcs()
{
return currentlyInstalledDlcs;
}

[JsonIgnore]
public virtual ImmutableList getProductVersions()
{
ChopsProductManifestKey productManifestKey = getCurrentProductManifestKey();
return getProductVersions(productManifestKey);
}

[JsonIgnore]
public virtual ImmutableMap getManifestsForKeys(Collection dlcKeys)
{
ImmutableMap.Builder builder = new ImmutableMap.Builder();
for (Iterator iterator = dlcKeys.iterator(); iterator.hasNext(); ) 
{
ChopsDlcKey dlcKey = (ChopsDlcKey)iterator.next();
builder.put((object)dlcKey, (object)getManifest(dlcKey));
}
return builder.build();
}

[JsonIgnore]
public virtual ImmutableMap getManifests(Collection updateInfos)
{
ImmutableMap.Builder builder = new ImmutableMap.Builder();
for (Iterator iterator = updateInfos.iterator(); iterator.hasNext(); ) 
{
UpdateInfo updateInfo = (UpdateInfo)iterator.next();
ChopsDlcKey targetDlcKey = updateInfo.getTargetDlcKey();
builder.put((object)targetDlcKey, (object)getManifest(targetDlcKey));
}
return builder.build();
}

[JsonIgnore]
public static ImmutableList getTargetDlcKeys(Collection updateInfos)
{
ImmutableList.Builder builder = new ImmutableList.Builder();
for (Iterator iterator = updateInfos.iterator(); iterator.hasNext(); ) 
{
UpdateInfo updateInfo = (UpdateInfo)iterator.next();
builder.add((object)updateInfo.getTargetDlcKey());
}
return builder.build();
}

public virtual ChopsDlcManifest getTargetManifest(UpdateInfo updateInfo)
{
return getManifest(updateInfo.getTargetDlcKey());
}

/// <summary>
/// The live key view of the sorted map: it reflects later stores, in key order.
/// </summary>
public virtual Set getAllDiscoveredDlcManifestKeys()
{
return discoveredDlcManifests.keySet();
}
}
}
