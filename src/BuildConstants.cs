/*
 * Holds build metadata as constants and single-member enums, all set to None or empty.
 */
using System;

public static class BuildConstants
{
	public const string version = "";
	public const ReleaseType releaseType	= ReleaseType.None;
	public const Platform platform			= Platform.None;
	public const Architecture architecture	= Architecture.None;
	public const Distribution distribution	= Distribution.None;
	/// <summary>
	/// Evaluated when the class is first initialized at run time, so it holds that moment rather
	/// than the time of the build.
	/// </summary>
	public static readonly DateTime buildDate = DateTime.Now;

	public enum ReleaseType
	{
		None,
	}

	public enum Platform
	{
		None,
	}

	public enum Architecture
	{
		None,
	}

	public enum Distribution
	{
		None,
	}
}
