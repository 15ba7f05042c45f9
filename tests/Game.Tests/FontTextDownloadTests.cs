/*
 * Tests FontLocalizerManager's per-language font choice and its change callbacks against the fonts
 * in the test data folder. It also tests WWWBehaviour's text download from a file URL. xUnit
 * builds a new instance of this class for every fact, so the constructor gives each fact a fresh
 * manager that reads from the test data. Fonts switches the language by overriding _getCurFont and
 * firing OnLanguageChange.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;
using eFONTTYPE = FontLocalizerManager.eFONTTYPE;

namespace Game.Tests
{
	[Collection("Game")]
	public class FontTextDownloadTests
	{
		// The host's resources folder; a new manager loads its fonts from there.
		public FontTextDownloadTests()
		{
			Resources.folder = Path.Combine(TestPaths.Data, "StreamingAssets");
			FontLocalizerManager.Instance = null;
		}

		/// <summary>
		/// Forces the current-language query to return type, then fires OnLanguageChange. Each call
		/// therefore acts as a language switch that runs the registered callbacks.
		/// </summary>
		static FontLocalizerManager Fonts(eFONTTYPE type)
		{
			var fonts = FontLocalizerManager.Instance;
			fonts._getCurFont = () => type;
			fonts.OnLanguageChange();
			return fonts;
		}

		[Fact]
		public void Fonts_LoadPerLanguageAndNotifyRegisteredCallbacks()
		{
			// The shipped font files load as fonts; a path with no file gives null.
			Assert.IsType<Font>(Resources.Load("Font/Latinia"));
			Assert.Null(Resources.Load("Font/Latini"));
			Assert.IsType<TextAsset>(Resources.Load("text"));

			var fonts = Fonts(eFONTTYPE.DEFAULT);
			Assert.Equal("Font/NanumBarunGothic", fonts.GetCurFont().name);
			Assert.True(fonts.IsCurrentFontDefault());

			var seen = new List<string>();
			// When the last argument is true, the callback runs at once with the current font.
			// Callbacks b and c wait for the next change, and c is removed before any change
			// happens.
			fonts.AddLanguageChangeCallback(1901, f => seen.Add("a:" + f?.name), true);
			fonts.AddLanguageChangeCallback(1902, f => seen.Add("b:" + f?.name), false);
			fonts.AddLanguageChangeCallback(1903, f => seen.Add("c:" + f?.name), false);
			fonts.RemoveLaguageChangeCallback(1903);
			Assert.Equal(new[] { "a:Font/NanumBarunGothic" }, seen);

			Fonts(eFONTTYPE.ENGLISH);
			Assert.False(fonts.IsCurrentFontDefault());
			// Switching to English runs both remaining callbacks in registration order.
			Assert.Equal(new[] { "a:Font/NanumBarunGothic", "a:Font/Latinia", "b:Font/Latinia" }, seen);
			seen.Clear();
			Fonts(eFONTTYPE.OTHERS);
			Fonts(eFONTTYPE.JAPANESE);
			Fonts(eFONTTYPE.END);
			// OTHERS gives Arial.ttf. END gives no font, so f?.name adds nothing after the prefix.
			Assert.Equal(new[] { "a:Arial.ttf", "b:Arial.ttf", "a:Font/T3NOWGMH", "b:Font/T3NOWGMH", "a:", "b:" }, seen);

			fonts.RemoveLaguageChangeCallback(1901);
			fonts.RemoveLaguageChangeCallback(1902);
			Fonts(eFONTTYPE.DEFAULT);
		}

		[Fact]
		public void Fonts_CallbackIdRulesAndOneManager()
		{
			var fonts = Fonts(eFONTTYPE.DEFAULT);
			var seen = new List<string>();
			// Id 0 is never called, even with the call-now flag set. A second registration of 1904
			// is ignored, so "second" never runs.
			fonts.AddLanguageChangeCallback(0, f => seen.Add("zero"), true);
			fonts.AddLanguageChangeCallback(1904, f => seen.Add("first"), false);
			fonts.AddLanguageChangeCallback(1904, f => seen.Add("second"), true);
			// Applying DEFAULT again while DEFAULT is current runs no callback.
			Fonts(eFONTTYPE.DEFAULT);
			Assert.Empty(seen);
			Fonts(eFONTTYPE.ENGLISH);
			Assert.Equal(new[] { "first" }, seen);
			fonts.RemoveLaguageChangeCallback(1904);

			var second = new GameObject("scene fonts").AddComponent<FontLocalizerManager>();
			// The added component tests false through UnityEngine.Object's bool conversion, so a
			// second manager is not kept.
			Assert.False(second);
			Assert.Same(fonts, FontLocalizerManager.Instance);
			Fonts(eFONTTYPE.DEFAULT);
		}

		[Fact]
		public void TextDownload_GivesFileTextOrError()
		{
			string file = Path.Combine(Path.GetTempPath(), "game-tests-download.txt");
			// The content mixes a tab, a newline and non-ASCII text, and the download must return
			// all of it unchanged.
			File.WriteAllText(file, "pack\t1\n한글");
			var downloader = WWWBehaviour.CreateInstance();
			// CreateInstance returns the same downloader on every call.
			Assert.Same(downloader, WWWBehaviour.CreateInstance());

			string text = null;
			Assert.True(downloader.StringDownloader("file://" + file, ref text));
			Assert.Equal("pack\t1\n한글", text);

			Assert.False(downloader.StringDownloader("file://" + file + ".missing", ref text));
			// On a missing file, the call returns false and text is overwritten with a message
			// that names the path.
			Assert.Contains("game-tests-download.txt.missing", text);
		}
	}
}
