/*
 * Plain mutable record for a showroom's postal address and map position. Every property simply
 * reads and writes its own private field with no validation, so unset values stay null.
 */
namespace Obsalin;

public class OlxShowroomAddress
{
	/// <summary>
	/// Postcode is kept as text, so leading zeros survive.
	/// </summary>
	private string pincode;

	private string firstAddressLine;

	private string secondAddressLine;

	private string localityName;

	private string cityName;

	private string stateName;

	/// <summary>
	/// Coordinates are stored as strings rather than numbers, so whatever format is assigned is
	/// kept unchanged and is never parsed or range-checked here.
	/// </summary>
	private string latitudeValue;

	private string longitudeValue;

	public string Pincode
	{
		get
		{
			return pincode;
		}
		set
		{
			pincode = value;
		}
	}

	public string addressLine1
	{
		get
		{
			return firstAddressLine;
		}
		set
		{
			firstAddressLine = value;
		}
	}

	public string addressLine2
	{
		get
		{
			return secondAddressLine;
		}
		set
		{
			secondAddressLine = value;
		}
	}

	public string locality
	{
		get
		{
			return localityName;
		}
		set
		{
			localityName = value;
		}
	}

	public string city
	{
		get
		{
			return cityName;
		}
		set
		{
			cityName = value;
		}
	}

	public string state
	{
		get
		{
			return stateName;
		}
		set
		{
			stateName = value;
		}
	}

	public string latitude
	{
		get
		{
			return latitudeValue;
		}
		set
		{
			latitudeValue = value;
		}
	}

	public string longitude
	{
		get
		{
			return longitudeValue;
		}
		set
		{
			longitudeValue = value;
		}
	}

	public OlxShowroomAddress()
	{
	}
}
