using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// Represent an object which holds a city's name, weather station, longitude, and latitude values.
  /// </summary>
  internal class CityProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    #region Constructors

    /// <summary>
    /// A city with its name, its weather station and its position in degrees.
    /// </summary>
    internal CityProxy(string name, string weatherStation, double latitude, double longitude)
    {
      m_name = name;
      m_station = weatherStation;
      m_latitude = latitude;
      m_longitude = longitude;
    }

    #endregion

    #region Public Methods

    #region Properties

    /// <summary>
    /// The city's name.
    /// </summary>
    public string Name
    {
      get
      {
        // Name and station are never assigned in this class and stay null unless set elsewhere.
        return m_name;
      }
    }

    /// <summary>
    /// The weather station used for this city.
    /// </summary>
    public string WeatherStation
    {
      get
      {
        return m_station;
      }
    }

    /// <summary>
    /// The latitude of the city in degrees.
    /// </summary>
    public double Latitude
    {
      get
      {
        return m_latitude;
      }
    }

    /// <summary>
    /// The longitude of the city in degrees.
    /// </summary>
    public double Longitude
    {
      get
      {
        return m_longitude;
      }
    }

    /// <summary>
    /// The time zone offset for this city.
    /// </summary>
    public double TimeZone
    {
      get
      {
        // Worked out from latitude and longitude on each read; m_timeZone is not consulted.
        double timeZoneFromLongLat = Module1.GetCityTimeZone(m_latitude, m_longitude);
        System.GC.KeepAlive( this);
        return timeZoneFromLongLat;
      }
    }

    #endregion
    #endregion

    #region Members

    // The name of the city for this series.
    private string m_name;

    // The weather station.
    private string m_station;

    // Longitude of the city in degrees.
    private double m_longitude;

    // Latitude of the city in degrees.
    private double m_latitude;

    // Time zone.
    private double m_timeZone;

    #endregion
  }
}
