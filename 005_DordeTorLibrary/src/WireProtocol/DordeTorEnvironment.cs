/*
 * Models each backend deployment as a set of service base URLs, a Forge client id and a data
 * center location, and maps the environment type to derived values such as the Forge API tier and
 * web links. Every constructor call registers its instance in a static dictionary keyed by type,
 * so the five static instances fill the lookup during type initialisation, and GetByType reads
 * from that dictionary. Custom is built fresh from settings. UpdateEnvironment pushes the chosen
 * environment to DordeTorApiClient and the Contentful manager, and can persist its type as an
 * integer in settings.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Foundation.Models;
using DordeTor.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.WireProtocol
{
  public class DordeTorEnvironment
  {
    /// <summary>
    /// The staging id is used by Test and Dev, and through Dev also by Custom. The production id is
    /// used by the three production environments.
    /// </summary>
    private const string WindowsForgeClientIdStaging = "<FORGE_CLIENT_ID_STAGING>";
    private const string WindowsForgeClientIdProduction = "<FORGE_CLIENT_ID_PRODUCTION>";

    #region Properties

    public DordeTorEnvironmentType Type { get; }
    public Uri ApiBaseUrl { get; }
    public Uri WebBaseUrl { get; }
    public Uri CapiBaseUrl { get; }
    public Uri GantryBaseUrl { get; }
    public Uri OxygenLoginUrl { get; }
    public Uri ForgeBaseUrl { get; }
    public Uri UnifiedPhotoBackendUrl { get; }
    public Uri UserInitiatedFeedbackBaseUrl { get; }

    public string ForgeClientId { get; }

    /// <summary>
    /// Set only by the constructors; it defaults to US when not given.
    /// </summary>
    public DataCenterLocation DataCenterLocation { get; private set; }

    /// <summary>
    /// Builds a new array on each call, listing only the Gantry, API and photo backend URLs.
    /// </summary>
    public IEnumerable<Uri> AuthenticatedEndpoints() =>
      new[] { GantryBaseUrl, ApiBaseUrl, UnifiedPhotoBackendUrl };

    public ForgeAPIEnvironment ForgeEnvironment
    {
      get
      {
        // Custom and Test map to Stg, Dev maps to Qa, and the three production types map to Prod.
        // Any other value throws NotImplementedException.
        switch (Type)
        {
          case DordeTorEnvironmentType.Custom:
            return ForgeAPIEnvironment.Stg;
          case DordeTorEnvironmentType.Dev:
            return ForgeAPIEnvironment.Qa;
          case DordeTorEnvironmentType.Test:
            return ForgeAPIEnvironment.Stg;
          case DordeTorEnvironmentType.Production:
          case DordeTorEnvironmentType.AuProduction:
          case DordeTorEnvironmentType.EmeaProduction:
            return ForgeAPIEnvironment.Prod;
          default:
            throw new NotImplementedException();
        }
      }
    }

    public string MarketingFormUrl
    {
      get
      {
        // AuProduction shares the US link and Custom shares the Dev link. Any type not listed
        // throws.
        switch (Type)
        {
          case DordeTorEnvironmentType.Production:
            return "https://cloud.prod-us.example/build/new-user-info";
          case DordeTorEnvironmentType.AuProduction:
            return "https://cloud.prod-us.example/build/new-user-info";
          case DordeTorEnvironmentType.EmeaProduction:
            return "https://cloud.prod-eu.example/build/new-user-info";
          case DordeTorEnvironmentType.Dev:
            return "https://cloud.qa.example/build/new-user-info";
          case DordeTorEnvironmentType.Test:
            return "https://cloud.staging.example/build/new-user-info";
          case DordeTorEnvironmentType.Custom:
            return "https://cloud.qa.example/build/new-user-info"; 
          default:
            throw new NotImplementedException();
        }
      }
    }

    public string ProjectsWebUrl
    {
      get
      {
        // Uses the same type-to-host mapping as MarketingFormUrl, with the projects path.
        switch (Type)
        {
          case DordeTorEnvironmentType.Production:
            return "https://cloud.prod-us.example/build/projects";
          case DordeTorEnvironmentType.AuProduction:
            return "https://cloud.prod-us.example/build/projects";
          case DordeTorEnvironmentType.EmeaProduction:
            return "https://cloud.prod-eu.example/build/projects";
          case DordeTorEnvironmentType.Dev:
            return "https://cloud.qa.example/build/projects";
          case DordeTorEnvironmentType.Test:
            return "https://cloud.staging.example/build/projects";
          case DordeTorEnvironmentType.Custom:
            return "https://cloud.qa.example/build/projects";
          default:
            throw new NotImplementedException();
        }
      }
    }

    #endregion

    #region Class members

    /// <summary>
    /// Declared before the static instances on purpose: static fields initialise in textual order,
    /// and each instance's constructor writes into this dictionary, so moving it lower would make
    /// type initialisation fail with a null dictionary.
    /// </summary>
    private static readonly Dictionary<DordeTorEnvironmentType, DordeTorEnvironment> environmentsByType =
      new Dictionary<DordeTorEnvironmentType, DordeTorEnvironment>();
		
    /// <summary>
    /// The arguments are positional, in this order: type, API, web, feedback, CAPI, Gantry, login,
    /// Forge, photo backend, client id, tracer host, tracer key, location.
    /// </summary>
    public static DordeTorEnvironment Production = new DordeTorEnvironment(
      DordeTorEnvironmentType.Production,
      new Uri("https://api.prod-us.example/"),
      new Uri("https://app.prod-us.example/"),
      new Uri("https://feedback-prod.example/"),
      new Uri("https://io.prod-us.example/"),
      new Uri("https://assets.prod-us.example/"),
      new Uri("https://cloud.prod-us.example/"),
      new Uri("https://developer.prod.example/"),
      new Uri("https://photos-prod-us.example/"),
      WindowsForgeClientIdProduction,
      "tracing-prod.example",
      "<TRACER_KEY_PROD>",
      DataCenterLocation.US);

    /// <summary>
    /// AuProduction reuses some non-AU addresses, such as the US login address and the dev photo
    /// backend.
    /// </summary>
    public static DordeTorEnvironment AuProduction = new DordeTorEnvironment(
      DordeTorEnvironmentType.AuProduction,
      new Uri("https://api.prod-au.example/"),
      new Uri("https://app.prod-au.example/"),
      new Uri("https://feedback-prod.example/"),
      new Uri("https://io.prod-au.example/"),
      new Uri("https://assets.prod-au.example/"),
      new Uri("https://cloud.prod-us.example/"),
      new Uri("https://developer.prod.example"),
      new Uri("https://photos-dev.example/"),
      WindowsForgeClientIdProduction,
      "tracing-prod.example",
      "<TRACER_KEY_PROD>",
      DataCenterLocation.AU);

    /// <summary>
    /// Uses the EU hosts, except the shared feedback and developer hosts and a photo backend that
    /// is not region-suffixed.
    /// </summary>
    public static DordeTorEnvironment EmeaProduction = new DordeTorEnvironment(
      DordeTorEnvironmentType.EmeaProduction,
      new Uri("https://api.prod-eu.example/"),
      new Uri("https://app.prod-eu.example/"),
      new Uri("https://feedback-prod.example/"),
      new Uri("https://io.prod-eu.example/"),
      new Uri("https://assets.prod-eu.example/"),
      new Uri("https://cloud.prod-eu.example/"),
      new Uri("https://developer.prod.example"),
      new Uri("https://photos-prod.example/"),
      WindowsForgeClientIdProduction,
      "tracing-prod.example",
      "<TRACER_KEY_PROD>",
      DataCenterLocation.EMEA);

    /// <summary>
    /// The CAPI slot holds the dispatcher host, and the login URL is on the staging cloud host.
    /// </summary>
    public static DordeTorEnvironment Test = new DordeTorEnvironment(
      DordeTorEnvironmentType.Test,
      new Uri("https://api.test.example/"),
      new Uri("https://app.test.example/"),
      new Uri("https://feedback-test.example/"),
      new Uri("https://dispatcher.test.example/"),
      new Uri("https://assets.test.example/"),
      new Uri("https://cloud.staging.example/"),
      new Uri("https://developer.staging.example/"),
      new Uri("https://photos-test.example/"),
      WindowsForgeClientIdStaging,
      "tracing-test.example",
      "<TRACER_KEY_TEST>",
      DataCenterLocation.US);

    /// <summary>
    /// Unlike the other environments, the login URL carries a /home path.
    /// </summary>
    public static DordeTorEnvironment Dev = new DordeTorEnvironment(
      DordeTorEnvironmentType.Dev,
      new Uri("https://api.dev.example/"),
      new Uri("https://app.dev.example/"),
      new Uri("https://feedback-dev.example/"),
      new Uri("https://dispatcher.dev.example/"),
      new Uri("https://assets.dev.example/"),
      new Uri("https://cloud.qa.example/home"),
      new Uri("https://developer.staging.example"),
      new Uri("https://photos-dev.example/"), 
      WindowsForgeClientIdStaging,
      "tracing-dev.example",
      "<TRACER_KEY_DEV>",
      DataCenterLocation.US);

    #endregion

    #region Constructors
    /// <summary>
    /// Both overloads assign the same properties and register the instance. Registering a type that
    /// is already present replaces the earlier entry instead of throwing, so the last instance
    /// built for a type wins.
    /// </summary>
    public DordeTorEnvironment(
      DordeTorEnvironmentType type,
      Uri apiBaseUrl,
      Uri webBaseUrl,
      Uri userInitiatedFeedbackBaseUrl,
      Uri capiBaseUrl,
      Uri gantryBaseUrl,
      Uri oxygenLoginUrl,
      Uri forgeBaseUrl,
      Uri unifiedPhotoBackendUrl, string forgeClientId,
      DataCenterLocation location = DataCenterLocation.US)
    {
      Type = type;
      ApiBaseUrl = apiBaseUrl;
      WebBaseUrl = webBaseUrl;
      UserInitiatedFeedbackBaseUrl = userInitiatedFeedbackBaseUrl;
      CapiBaseUrl = capiBaseUrl;
      GantryBaseUrl = gantryBaseUrl;
      OxygenLoginUrl = oxygenLoginUrl;
      ForgeBaseUrl = forgeBaseUrl;
      UnifiedPhotoBackendUrl = unifiedPhotoBackendUrl;
      ForgeClientId = forgeClientId;
      
      DataCenterLocation = location;
      environmentsByType[type] = this;
    }
    /// <summary>
    /// The overload the static instances use. It accepts a tracer host and key between the client
    /// id and the location.
    /// </summary>
    public DordeTorEnvironment(
      DordeTorEnvironmentType type,
      Uri apiBaseUrl,
      Uri webBaseUrl,
      Uri userInitiatedFeedbackBaseUrl,
      Uri capiBaseUrl,
      Uri gantryBaseUrl,
      Uri oxygenLoginUrl,
      Uri forgeBaseUrl,
      Uri unifiedPhotoBackendUrl,
      string forgeClientId,
      string tracerUrl,
      string tracerKey,
      DataCenterLocation location = DataCenterLocation.US)
      
    {
      Type = type;
      ApiBaseUrl = apiBaseUrl;
      WebBaseUrl = webBaseUrl;
      UserInitiatedFeedbackBaseUrl = userInitiatedFeedbackBaseUrl;
      CapiBaseUrl = capiBaseUrl;
      GantryBaseUrl = gantryBaseUrl;
      OxygenLoginUrl = oxygenLoginUrl;
      ForgeBaseUrl = forgeBaseUrl;
      UnifiedPhotoBackendUrl = unifiedPhotoBackendUrl;
      ForgeClientId = forgeClientId;

      DataCenterLocation = location;
      environmentsByType[type] = this;
    }
    #endregion

    #region Lookup

    /// <summary>
    /// Custom is rebuilt from settings on every call. That call also overwrites the dictionary's
    /// Custom entry, which this method never reads.
    /// </summary>
    public static DordeTorEnvironment GetByType(DordeTorEnvironmentType type, ISettings settings)
    {
      if (type == DordeTorEnvironmentType.Custom)
      {
        return GetCustomEnvironment(settings);
      }
      return environmentsByType.Get(type);
    }

    public static DordeTorEnvironment GetSavedEnvironment(ISettings settings)
    {
      // The stored integer is cast to the enum without a range check here.
      return GetByType((DordeTorEnvironmentType) settings.EndPoint, settings);
    }

    private static DordeTorEnvironment GetCustomEnvironment(ISettings settings)
    {
      // No location is passed, so Custom is always US.
      return new DordeTorEnvironment(
        type: DordeTorEnvironmentType.Custom, 
        apiBaseUrl: string.IsNullOrEmpty(settings.CustomEndPoint) ? Production.ApiBaseUrl : new Uri(settings.CustomEndPoint),
        webBaseUrl: Production.WebBaseUrl,
        userInitiatedFeedbackBaseUrl: Production.UserInitiatedFeedbackBaseUrl,
        capiBaseUrl: String.IsNullOrEmpty(settings.CustomCapiEndPoint) ? Production.CapiBaseUrl : new Uri(settings.CustomCapiEndPoint),
        gantryBaseUrl: Production.GantryBaseUrl,
        oxygenLoginUrl: Production.OxygenLoginUrl,
        forgeBaseUrl: Production.ForgeBaseUrl,
        unifiedPhotoBackendUrl: Production.UnifiedPhotoBackendUrl,
        //If you're running in custom you have an internal link and are likely running against
        //a staging or dev Forge endpoint, so we'll use the client id from the dev environment.
        forgeClientId: Dev.ForgeClientId);
    }
		
    public override string ToString()
    {
      return $"{Type}: {ApiBaseUrl}";
    }

    public static void UpdateEnvironmentFromSettings(IApplication application, ISettings settings)
    {
      var environment = GetByType((DordeTorEnvironmentType)settings.EndPoint, settings);
      // saveEnvironment is false because the type was just read from these same settings.
      UpdateEnvironment(environment, application, settings, saveEnvironment: false);
    }
    
    public static void UpdateEnvironment(DordeTorEnvironment environment, IApplication application, ISettings settings, bool saveEnvironment = true)
    {
      // The API client is retargeted first, then Contentful. The type is saved only after both
      // have been updated.
      DordeTorApiClient.SetTargetEnvironment(environment);
      application.ContentfulManager.SetEnvironment(environment.Type);

      if(saveEnvironment)
      {
        SaveEnvironment(environment.Type, settings);
      }
    }

    private static void SaveEnvironment(DordeTorEnvironmentType type, ISettings settings)
    {
      // Stored as the enum's integer value and read back through the cast in GetByType callers.
      settings.EndPoint = (int) type;
      settings.Save();
    }

    #endregion
  }

  public static class EnvironmentTypeExtensions
  {
    /// <summary>
    /// Custom counts as non-production, even though most of its URLs come from Production.
    /// </summary>
    public static bool IsProd(this DordeTorEnvironmentType type) =>
      type == DordeTorEnvironmentType.Production ||
      type == DordeTorEnvironmentType.AuProduction ||
      type == DordeTorEnvironmentType.EmeaProduction;
  }
}
