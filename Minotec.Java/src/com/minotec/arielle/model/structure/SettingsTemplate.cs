/*
 * Holds setting templates in a shared list and in Windows desktop, macOS and Linux lists, plus
 * paths of other templates to include. The annotated constructor fills these lists when the
 * template is built from JSON. resolveIncludes must run before lookups can see included entries.
 * It resolves each include path against the parent folder of the template's own path, loads that
 * template from the repository and flattens its includes recursively. It then appends the included
 * entries to the matching lists, which getAllForPlatform and getByType read.
 */
using System;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.productdb;
using com.minotec.arielle.util;
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.model.structure
{
	using Preconditions = com.google.common.@base.Preconditions;
	using ImmutableList = com.google.common.collect.ImmutableList;

	public class SettingsTemplate : java.lang.Object {
		
		/// <summary>
		/// Relative paths of templates to merge; resolveIncludes empties this list once it has
		/// merged them.
		/// </summary>
		private ImmutableList includeSettingsPath;
		private ImmutableList osx;
		private ImmutableList win;
		private ImmutableList linux;
		/// <summary>
		/// Settings shared by every platform; getByType searches only this list.
		/// </summary>
		private ImmutableList all;

		public SettingsTemplate() : this(null, ImmutableList.of(), ImmutableList.of(), ImmutableList.of(), ImmutableList.of()) {
		}

		/// <summary>
		/// The result lists the shared entries first, then those of the matching platform; any
		/// other platform value gets only the shared list.
		/// </summary>
		public virtual ImmutableList getAllForPlatform(Version.Platform platform) {
			ImmutableList.Builder builder = (ImmutableList.Builder) ImmutableList.builder();
			builder.addAll(all);
			if (platform == Version.Platform.WINDOWS_DESKTOP) {
				builder.addAll(win);
			} else if (platform == Version.Platform.OSX) {
				builder.addAll(osx);
			} else if (platform == Version.Platform.LINUX) {
				builder.addAll(linux);
			}

			return builder.build();
		}

		public virtual void resolveIncludes(string absoluteRootPath, BenchmarkTestDefRepository repository) {
			UnmodifiableIterator settingsPathIterator = (UnmodifiableIterator) includeSettingsPath.iterator();
			while (((Iterator) settingsPathIterator).hasNext()) {
				string includeSettingPath = (string) ((Iterator) settingsPathIterator).next();
				com.google.common.@base.Preconditions.checkNotNull(includeSettingPath);
				com.google.common.@base.Preconditions.checkArgument(includeSettingPath.Length > 0);
				// For root '/a/b.json' the parent is '/a', so include '../c.json' becomes
				// '/a/../c.json', which normalizes to '/c.json'.
				string parentPath = parentOfPath(absoluteRootPath);
				string includeSettingsAbsolutePath = normalizePath(parentPath + "/" + includeSettingPath);
				includeSettingsAbsolutePath = includeSettingsAbsolutePath.Replace("\\", "/");
				SettingsTemplate includeSettings = repository.getSettingsTemplate(includeSettingsAbsolutePath);
				// The included template's own includes are merged into it first, so nesting at any
				// depth is flattened before joining.
				includeSettings.resolveIncludes(includeSettingsAbsolutePath, repository);

                // Each list keeps its existing order and appends the included entries;
                // joinSettingsTemplate skips any entry already in this template's all list.
                all = joinSettingsTemplate(all, includeSettings.getAll());
                linux = joinSettingsTemplate(linux, includeSettings.getLinux());
                osx = joinSettingsTemplate(osx, includeSettings.getOsx());
                win = joinSettingsTemplate(win, includeSettings.getWin());
			}

			// Clearing the paths keeps a second call from merging the same templates again.
			includeSettingsPath = com.google.common.collect.ImmutableList.of();
		}

		[JsonCreator]
		public SettingsTemplate(
				[JsonProperty("includeSettings")] Collection includeSettingsPath,
				[JsonProperty("osx")] Collection osx,
				[JsonProperty("win")] Collection win,
				[JsonProperty("linux")] Collection linux,
				[JsonProperty("all")] Collection all) {
			// Null collections from JSON become empty lists; others are copied into immutable
			// lists.
			this.includeSettingsPath = includeSettingsPath != null ? ImmutableList.copyOf(includeSettingsPath) : (ImmutableList) ImmutableList.of();
			this.all = all != null ? ImmutableList.copyOf(all) : (ImmutableList) ImmutableList.of();
			this.osx = osx != null ? ImmutableList.copyOf(osx) : (ImmutableList) ImmutableList.of();
			this.win = win != null ? ImmutableList.copyOf(win) : (ImmutableList) ImmutableList.of();
			this.linux = linux != null ? ImmutableList.copyOf(linux) : (ImmutableList) ImmutableList.of();
		}

		public static string parentOfPath(string pathToFile) {
			string[] pathTokens = java.lang.String.instancehelper_split(pathToFile, "/");
			// Splitting an absolute path yields a leading empty token, so '/x.json' gives two
			// tokens and returns root '/', while '/a/x.json' returns '/a'.
			if (pathTokens.Length <= 2) {
				return "/";
			}
			return com.minotec.arielle.util.StringUtils.join("/", (string[]) Arrays.copyOfRange((object[]) pathTokens, 0, pathTokens.Length - 1));
		}

		public static string normalizePath(string pathToNormalize) {
			string[] pathTokens = java.lang.String.instancehelper_split(pathToNormalize, "/");
			java.util.Stack tokenStack = new java.util.Stack();
			for (int i = 0; i < pathTokens.Length; ++i) {
				string pathToken = pathTokens[i];
				switch (pathToken) {
				case ".":
					break;
				case "..":
					// Size 1 means only the leading empty token of an absolute path remains, so
					// going up would pass the root.
					if (tokenStack.size() == 1) {
						string message = "normalized path \'" + pathToNormalize + "\' goes out of bounds";
						throw new java.lang.IllegalArgumentException(message);
					}
					tokenStack.pop();
					break;
				default:
					// Empty tokens, as from a leading or doubled slash, are pushed unchanged and
					// rejoin as slashes.
					tokenStack.push(pathToken);
					break;
				}
			}
			// The stack is joined from bottom to top, so tokens keep their path order.
			return com.minotec.arielle.util.StringUtils.join("/", (java.util.List) tokenStack);
		}

		/// <summary>
		/// The result holds all of a, then each entry of b that the shared all list does not
		/// contain.
		/// </summary>
		private ImmutableList joinSettingsTemplate(ImmutableList a, ImmutableList b) {
			ImmutableList.Builder builder = (ImmutableList.Builder) ImmutableList.builder();
			builder.addAll(a);
			UnmodifiableIterator bIterator = (UnmodifiableIterator) b.iterator();
			while (((Iterator) bIterator).hasNext()) {
				SettingTemplate setting = (SettingTemplate) ((Iterator) bIterator).next();
				if (!all.contains(setting)) {
					builder.add(setting);
				}
			}
			return builder.build();
		}

		public virtual ImmutableList getAll() {
			return all;
		}

		public virtual ImmutableList getLinux() {
			return linux;
		}

		public virtual ImmutableList getOsx() {
			return osx;
		}

		public virtual ImmutableList getWin() {
			return win;
		}

		public static SettingsTemplate of(params SettingTemplate[] settings) {
			// Per the constructor's argument order, the given settings go into all, with no
			// includes and empty platform lists.
			SettingsTemplate settingsTemplate = new SettingsTemplate(null, com.google.common.collect.Lists.newArrayList(), com.google.common.collect.Lists.newArrayList(), com.google.common.collect.Lists.newArrayList(), com.google.common.collect.Lists.newArrayList((object[]) settings));
			return settingsTemplate;
		}

		/// <summary>
		/// Returns the first match in all only; platform lists are not searched, and a type with no
		/// match throws.
		/// </summary>
		public virtual SettingTemplate getByType(SettingType type) {
			UnmodifiableIterator templateIterator = (UnmodifiableIterator) all.iterator();
			while (((Iterator) templateIterator).hasNext()) {
				SettingTemplate template = (SettingTemplate) ((Iterator) templateIterator).next();
				if (template.getType() == type) {
					return template;
				}
			}
			throw new java.lang.IllegalArgumentException("No setting found for " + type);
		}
	}
}
