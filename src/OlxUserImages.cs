/*
 * Plain mutable record for one user image, with no checks on its properties: a new instance holds
 * null strings and zero numbers until each is set.
 */
namespace Obsalin;

public class OlxUserImages
{
	private string externalId;

	private int imageHeight;

	/// <summary>
	/// Held as a 64-bit value, so ids beyond the int range fit.
	/// </summary>
	private long imageId;

	private string imageUrl;

	public string external_id
	{
		get
		{
			return externalId;
		}
		set
		{
			externalId = value;
		}
	}

	public int height
	{
		get
		{
			return imageHeight;
		}
		set
		{
			imageHeight = value;
		}
	}

	public long id
	{
		get
		{
			return imageId;
		}
		set
		{
			imageId = value;
		}
	}

	public string url
	{
		get
		{
			return imageUrl;
		}
		set
		{
			imageUrl = value;
		}
	}

	public OlxUserImages()
	{
	}
}
