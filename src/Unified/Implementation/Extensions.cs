/*
 * Translates values between the Unified types that shared code works with and the native types of
 * the same simple names, in both directions, through static extension methods all named ToNative
 * or FromNative. For the enum-like types, each ToNative is a switch over Unified members and each
 * FromNative a chain of equality tests over native members, and both return the partner member
 * with the same identifier. The two document methods at the end work on objects instead:
 * FromNative wraps a native document in an implementation and then a wrapper, and ToNative unwraps
 * it through Current and PlatformImpl. None of the methods keeps state.
 */
namespace Evsanix.DataCapture.ID.Unified.Implementation
{
  /// <summary>
  /// Extension methods that convert between the unified types, in namespaces ending in .Unified,
  /// and the native types of the same name one namespace up, for example Data.Unified.IdSide and
  /// Data.IdSide. Every ToNative has a FromNative for the opposite direction. For each listed value
  /// member the two are inverses, so x.ToNative().FromNative() returns x. No method falls back to a
  /// default value: input with no matching member throws. Adding a member to either side compiles
  /// without complaint and then throws at run time until both directions get an entry. Names are
  /// written from global:: so lookup starts at the root. This class sits inside
  /// Evsanix.DataCapture.ID.Unified, so a shortened name such as Unified.IdSide would first be
  /// resolved through the enclosing namespaces. There Evsanix.DataCapture.ID.Unified is reachable
  /// as Unified, and the name could bind to a type other than the Data.Unified one.
  /// </summary>
  internal static class Extensions
  {
    /// <summary>
    /// Converts a Unified region to the native region with the same identifier through one switch
    /// of 252 cases. The case labels are constants, so the Unified region type is an enum. The
    /// result depends on the member name, not on its integer value: if a Unified member and its
    /// native partner carried different numbers, this method would still pair them correctly,
    /// whereas a cast through int would not. Example: Unified Canada matches the 42nd case and
    /// comes back as native Canada, and Unified Car, the 41st case, comes back as native Car.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.IdCaptureRegion ToNative(this global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion convertible)
    {
      // C# refuses to compile a switch in which two case labels have the same value, so the fact
      // that this switch compiles shows that the 252 Unified members it lists carry 252 distinct
      // values. An alias later added to the Unified enum with an existing member's value could
      // therefore not get a case of its own here. Since at most one label can equal the input, the
      // position of a case has no effect on which one matches, and a new case may be placed
      // anywhere in the list without changing any other result.
      switch(convertible) {
        // Any and EuAndSchengen live in the same enum as the single countries and are converted
        // exactly like them: this method maps one name to one name. It does not expand a grouping
        // into its member countries, and it does not check how the native side interprets a
        // grouping. Whatever meaning Any or EuAndSchengen carries is decided by the code that
        // later consumes the native value, not by this conversion.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Any:
          // The return depends only on which label the input equals. The method has no side
          // effects and touches no fields, so it can be called any number of times on the same
          // value, from any thread, and gives the same native member each time.
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Any;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.EuAndSchengen:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.EuAndSchengen;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Aruba:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Aruba;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Afghanistan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Afghanistan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Angola:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Angola;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Anguilla:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Anguilla;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.AlandIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.AlandIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Albania:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Albania;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Andorra:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Andorra;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uae:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uae;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Argentina:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Argentina;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Armenia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Armenia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.AmericanSamoa:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.AmericanSamoa;
        // Regions with few or no residents, such as Antarctica, BouvetIsland and
        // HeardIslandAndMcDonaldIslands, are members like any other and each needs its own case.
        // The switch does not distinguish inhabited regions from uninhabited ones; if a member
        // exists in the Unified enum without a case here, converting it throws regardless of how
        // rarely it appears.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Antarctica:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Antarctica;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FrenchSouthernTerritories:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FrenchSouthernTerritories;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.AntiguaAndBarbuda:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.AntiguaAndBarbuda;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Australia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Australia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Austria:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Austria;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Azerbaijan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Azerbaijan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Burundi:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Burundi;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Belgium:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Belgium;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Benin:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Benin;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BonaireSintEustatiusAndSaba:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BonaireSintEustatiusAndSaba;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BurkinaFaso:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BurkinaFaso;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bangladesh:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bangladesh;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bulgaria:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bulgaria;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bahrain:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bahrain;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bahamas:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bahamas;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BosniaHerzegovina:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BosniaHerzegovina;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintBarthelemy:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintBarthelemy;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Belarus:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Belarus;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Belize:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Belize;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bermuda:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bermuda;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bolivia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bolivia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Brazil:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Brazil;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Barbados:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Barbados;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BruneiDarussalam:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BruneiDarussalam;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bhutan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bhutan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BouvetIsland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BouvetIsland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Botswana:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Botswana;
        // Car is used as it stands on both sides of this case. Renaming or removing a member on
        // either side makes the line naming it fail to compile, so such changes show up at build
        // time; the compiler stays silent only when a member is added to one enum without a
        // matching case. Identifiers are matched exactly and C# names are case-sensitive, so two
        // spellings differing only in letter case would be two different members.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Car:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Car;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Canada:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Canada;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CocosIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CocosIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Switzerland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Switzerland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Chile:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Chile;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.China:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.China;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CoteIvoire:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CoteIvoire;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Cameroon:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Cameroon;
        // DemocraticRepublicOfCongo and Congo are separate members with separate cases, as are
        // Sudan and SouthSudan further down. Nothing in this switch relates regions whose names
        // overlap; each identifier maps only to the native member spelled the same way, so a
        // partial name match never decides the result.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.DemocraticRepublicOfCongo:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.DemocraticRepublicOfCongo;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Congo:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Congo;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CookIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CookIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Colombia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Colombia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Comoros:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Comoros;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CaboVerde:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CaboVerde;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CostaRica:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CostaRica;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Cuba:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Cuba;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Curacao:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Curacao;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.ChristmasIsland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.ChristmasIsland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CaymanIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CaymanIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Cyprus:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Cyprus;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Czechia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Czechia;
        // Germany sits between Czechia and Djibouti, yet Spain comes much later and Aruba precedes
        // Afghanistan, so the cases are not sorted by identifier. When checking whether some
        // member already has a case, search for its name rather than scanning for its alphabetical
        // place, since an entry that looks missing may simply sit elsewhere in the list.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Germany:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Germany;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Djibouti:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Djibouti;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Dominica:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Dominica;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Denmark:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Denmark;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.DominicanRepublic:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.DominicanRepublic;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Algeria:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Algeria;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ecuador:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ecuador;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Egypt:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Egypt;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Eritrea:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Eritrea;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.WesternSahara:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.WesternSahara;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Spain:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Spain;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Estonia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Estonia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ethiopia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ethiopia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Finland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Finland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Fiji:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Fiji;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FalklandIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FalklandIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.France:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.France;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FaroeIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FaroeIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Micronesia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Micronesia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Gabon:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Gabon;
        // Short identifiers such as Uk, Us, Uae and Lao are paired the same way as the long ones,
        // by exact identifier on both sides. Uk is the 82nd case in this switch and also the 82nd
        // test in the FromNative chain for regions, which is the same position because both lists
        // follow one order.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uk:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uk;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Georgia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Georgia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guernsey:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guernsey;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ghana:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ghana;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Gibraltar:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Gibraltar;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guinea:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guinea;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guadeloupe:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guadeloupe;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Gambia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Gambia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.GuineaBissau:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.GuineaBissau;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.EquatorialGuinea:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.EquatorialGuinea;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Greece:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Greece;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Grenada:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Grenada;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Greenland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Greenland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guatemala:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guatemala;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FrenchGuiana:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FrenchGuiana;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guam:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guam;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guyana:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guyana;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.HongKong:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.HongKong;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.HeardIslandAndMcDonaldIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.HeardIslandAndMcDonaldIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Honduras:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Honduras;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Croatia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Croatia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Haiti:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Haiti;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Hungary:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Hungary;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Indonesia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Indonesia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.IsleOfMan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.IsleOfMan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.India:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.India;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BritishIndianOceanTerritory:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BritishIndianOceanTerritory;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ireland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ireland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Iran:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Iran;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Iraq:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Iraq;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Iceland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Iceland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Israel:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Israel;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Italy:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Italy;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Jamaica:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Jamaica;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Jersey:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Jersey;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Jordan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Jordan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Japan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Japan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kazakhstan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kazakhstan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kenya:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kenya;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kyrgyzstan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kyrgyzstan;
        // Cambodia appears among the K names, between Kyrgyzstan and Kiribati, and SouthKorea
        // follows SaintKittsAndNevis; placement follows the same order as the FromNative chain
        // rather than the spelling of the identifier. Keeping new entries at matching positions in
        // both lists lets the two directions be compared entry for entry, which is how a member
        // that has one direction but not the other is most easily found.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Cambodia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Cambodia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kiribati:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kiribati;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintKittsAndNevis:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintKittsAndNevis;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SouthKorea:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SouthKorea;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kuwait:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kuwait;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Lao:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Lao;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Lebanon:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Lebanon;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Liberia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Liberia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Libya:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Libya;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintLucia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintLucia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Liechtenstein:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Liechtenstein;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SriLanka:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SriLanka;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Lesotho:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Lesotho;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Lithuania:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Lithuania;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Luxembourg:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Luxembourg;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Latvia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Latvia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Macao:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Macao;
        // FrenchSaintMartin and, later, DutchSintMaarten are two distinct members, each with its
        // own case. The switch never merges regions that share part of a name or an island; each
        // returns the native member of the identical identifier, so adding a region that overlaps
        // another still needs its own case here and its own test in FromNative.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FrenchSaintMartin:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FrenchSaintMartin;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Morocco:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Morocco;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Monaco:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Monaco;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Moldova:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Moldova;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Madagascar:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Madagascar;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Maldives:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Maldives;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mexico:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mexico;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.MarshallIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.MarshallIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NorthMacedonia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NorthMacedonia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mali:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mali;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Malta:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Malta;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Myanmar:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Myanmar;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Montenegro:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Montenegro;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mongolia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mongolia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NorthernMarianaIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NorthernMarianaIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mozambique:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mozambique;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mauritania:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mauritania;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Montserrat:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Montserrat;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Martinique:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Martinique;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mauritius:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mauritius;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Malawi:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Malawi;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Malaysia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Malaysia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mayotte:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mayotte;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Namibia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Namibia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NewCaledonia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NewCaledonia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Niger:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Niger;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NorfolkIsland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NorfolkIsland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Nigeria:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Nigeria;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Nicaragua:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Nicaragua;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Niue:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Niue;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Netherlands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Netherlands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Norway:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Norway;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Nepal:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Nepal;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Nauru:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Nauru;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NewZealand:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NewZealand;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Oman:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Oman;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Pakistan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Pakistan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Panama:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Panama;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Pitcairn:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Pitcairn;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Peru:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Peru;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Philippines:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Philippines;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Palau:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Palau;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.PapuaNewGuinea:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.PapuaNewGuinea;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Poland:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Poland;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.PuertoRico:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.PuertoRico;
        // NorthKorea sits between PuertoRico and Portugal. Renaming it on one side would require
        // this case and the matching test in FromNative to change together, because each names the
        // member explicitly on both enums; the compiler reports every place that still uses the
        // old name, so neither direction can be left behind unnoticed.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NorthKorea:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NorthKorea;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Portugal:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Portugal;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Paraguay:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Paraguay;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Palestine:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Palestine;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FrenchPolynesia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FrenchPolynesia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Qatar:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Qatar;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Reunion:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Reunion;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Romania:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Romania;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Russia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Russia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Rwanda:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Rwanda;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaudiArabia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaudiArabia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Sudan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Sudan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Senegal:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Senegal;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Singapore:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Singapore;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SouthGeorgiaAndTheSouthSandwichIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SouthGeorgiaAndTheSouthSandwichIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintHelena:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintHelena;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SvalbardAndJanMayen:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SvalbardAndJanMayen;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SolomonIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SolomonIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SierraLeone:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SierraLeone;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.ElSalvador:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.ElSalvador;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SanMarino:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SanMarino;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Somalia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Somalia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintPierreAndMiquelon:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintPierreAndMiquelon;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Serbia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Serbia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SouthSudan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SouthSudan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaoTomeAndPrincipe:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaoTomeAndPrincipe;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Suriname:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Suriname;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Slovakia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Slovakia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Slovenia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Slovenia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Sweden:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Sweden;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Eswatini:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Eswatini;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.DutchSintMaarten:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.DutchSintMaarten;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Seychelles:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Seychelles;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Syria:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Syria;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.TurksAndCaicosIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.TurksAndCaicosIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Chad:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Chad;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Togo:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Togo;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Thailand:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Thailand;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tajikistan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tajikistan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tokelau:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tokelau;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Turkmenistan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Turkmenistan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.TimorLeste:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.TimorLeste;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tonga:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tonga;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.TrinidadAndTobago:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.TrinidadAndTobago;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tunisia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tunisia;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Turkey:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Turkey;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tuvalu:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tuvalu;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Taiwan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Taiwan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tanzania:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tanzania;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uganda:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uganda;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ukraine:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ukraine;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.UsMinorOutlyingIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.UsMinorOutlyingIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uruguay:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uruguay;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Us:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Us;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uzbekistan:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uzbekistan;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.HolySee:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.HolySee;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintVincentAndTheGrenadines:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintVincentAndTheGrenadines;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Venezuela:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Venezuela;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BritishVirginIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BritishVirginIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.UsVirginIslands:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.UsVirginIslands;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Vietnam:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Vietnam;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Vanuatu:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Vanuatu;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.WallisAndFutuna:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.WallisAndFutuna;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Samoa:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Samoa;
        // Kosovo sits between Samoa and Yemen rather than among the K names. It converts like any
        // other member; its position matters only to readers comparing this list with the
        // FromNative chain, where Kosovo is likewise the 248th entry, one of the last five.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kosovo:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kosovo;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Yemen:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Yemen;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SouthAfrica:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SouthAfrica;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Zambia:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Zambia;
        // Zimbabwe is the 252nd and last case. Both conversion lists for regions begin with Any
        // and end with Zimbabwe in the same sequence, so a member added to both enums can be
        // appended at the end of each list, or put at matching positions in both, and the two
        // lists stay comparable side by side.
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Zimbabwe:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Zimbabwe;
        default:
          // The default is reached by a value equal to none of the 252 labels: an integer cast to
          // the enum that no member uses, the zero value default(Unified.IdCaptureRegion) if no
          // member is zero, or a member added to the Unified enum without a case. The single
          // string here becomes the exception's Message, so the exception carries neither the
          // rejected value nor a ParamName; the FromNative for regions, by contrast, puts the
          // value into its message and sets ParamName.
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// Maps the 64 region-specific subtypes by name. Like every method here it is an extension
    /// method, so callers write subtype.ToNative(), and among the many ToNative overloads the
    /// compiler picks this one from the static type of the receiver; none of the ToNative overloads
    /// in this class accepts a native subtype. Example: Unified MalaysiaMykad matches the twelfth
    /// case and returns native MalaysiaMykad, and UaeVehicleRegistrationCard is the 64th and last
    /// case.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype ToNative(this global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype convertible)
    {
      // The same compile rule as in the region switch applies: duplicate values among the 64
      // labels would be rejected, so the listed Unified subtypes have distinct values. The US,
      // China, Malaysia and Philippines entries are interleaved rather than grouped by country;
      // since order has no effect on the result, a new subtype may go anywhere, provided
      // FromNative gets a matching test as well.
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsBorderCrossingCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsBorderCrossingCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ChinaExitEntryPermit:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ChinaExitEntryPermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsGlobalEntryCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsGlobalEntryCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ChinaMainlandTravelPermitTaiwan:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ChinaMainlandTravelPermitTaiwan;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsNexusCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsNexusCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ChinaMainlandTravelPermitHongKongMacau:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ChinaMainlandTravelPermitHongKongMacau;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ApecBusinessTravelCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ApecBusinessTravelCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PakistanAfghanCitizenCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PakistanAfghanCitizenCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SingaporeFinCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SingaporeFinCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsGreenCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsGreenCard;
        // Malaysia has several subtypes whose identifiers differ only after the prefix:
        // MalaysiaIkad, MalaysiaMykad and MalaysiaMypr sit together here, with MalaysiaMykas,
        // MalaysiaMykid and MalaysiaMytentera further down and MalaysiaMypolis later still. Each
        // is a separate member with its own case, and the shared prefix plays no part in matching,
        // so adding another one means one more case here and one more test in FromNative.
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaIkad:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaIkad;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMykad:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMykad;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMypr:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMypr;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MexicoConsularVoterId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MexicoConsularVoterId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.GermanyEid:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.GermanyEid;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsCommonAccessCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsCommonAccessCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesMultipurposeId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesMultipurposeId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMykas:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMykas;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMykid:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMykid;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMytentera:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMytentera;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MexicoProfessionalId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MexicoProfessionalId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaRefugeeId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaRefugeeId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaTribalId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaTribalId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsUniformedServicesId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsUniformedServicesId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsVeteranId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsVeteranId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesWorkPermit:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesWorkPermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SingaporeWorkPermit:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SingaporeWorkPermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsWorkPermit:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsWorkPermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesSocialSecurityCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesSocialSecurityCard;
        // The social security card entries for the Philippines, Sweden, Canada and the US are four
        // separate members and convert one for one. Nothing here groups subtypes by kind or by
        // country, so code that wants to treat every social security card alike has to name all
        // four itself.
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SwedenSocialSecurityCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SwedenSocialSecurityCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaSocialSecurityCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaSocialSecurityCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsSocialSecurityCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsSocialSecurityCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.BelgiumMinorsId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.BelgiumMinorsId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ColombiaMinorsId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ColombiaMinorsId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PeruMinorsId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PeruMinorsId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.BoliviaMinorsId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.BoliviaMinorsId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.HungaryAddressCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.HungaryAddressCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UkAsylumRequest:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UkAsylumRequest;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaCitizenshipCertificate:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaCitizenshipCertificate;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SingaporeEmploymentPass:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SingaporeEmploymentPass;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaMinorsPublicServicesCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaMinorsPublicServicesCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMypolis:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMypolis;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesNbiClearance:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesNbiClearance;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.IndiaPanCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.IndiaPanCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesPostalId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesPostalId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PakistanProofOfRegistration:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PakistanProofOfRegistration;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SingaporeSPass:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SingaporeSPass;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SwedenSisId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SwedenSisId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ColombiaTemporaryProtectionPermit:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ColombiaTemporaryProtectionPermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsTwicCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsTwicCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsWeaponPermit:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsWeaponPermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaWeaponPermit:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaWeaponPermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.IrelandPublicServicesCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.IrelandPublicServicesCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaPublicServicesCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaPublicServicesCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PakistanConsularId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PakistanConsularId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.GuatemalaConsularId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.GuatemalaConsularId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MexicoConsularId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MexicoConsularId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesTaxId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesTaxId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MexicoTaxId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MexicoTaxId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ChinaOneWayPermit:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ChinaOneWayPermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsMedicalMarijuanaCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsMedicalMarijuanaCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsMunicipalId:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsMunicipalId;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.AustraliaAsicCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.AustraliaAsicCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UaeVehicleRegistrationCard:
          return global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UaeVehicleRegistrationCard;
        default:
          // Unlike the region default, this throw uses the two-argument constructor: the first
          // string becomes the message and the second sets ParamName to "convertible".
          // Concatenation calls the enum's ToString, which gives the member name for a named value
          // and the number otherwise, so an integer such as 500 cast to the type, if no member
          // uses it, yields a message starting "Invalid RegionSpecificSubtype: 500", and
          // ArgumentException also reports the parameter name in its Message.
          throw new global::System.ArgumentException("Invalid RegionSpecificSubtype: " + convertible, "convertible");
      }
    }

    /// <summary>
    /// Maps the seven document types by name. These seven identifiers match the seven wrapper
    /// classes handled by the document-level conversions at the end of this class, but nothing here
    /// ties an enum value to those classes; only the tag is converted. Example: Unified
    /// RegionSpecific is the fifth case and returns native RegionSpecific, independent of any
    /// RegionSpecificSubtype conversion, which callers must do separately if they need the subtype
    /// too.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType ToNative(this global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.IdCard:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.IdCard;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.DriverLicense:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.DriverLicense;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.Passport:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.Passport;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.VisaIcao:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.VisaIcao;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.RegionSpecific:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.RegionSpecific;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.ResidencePermit:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.ResidencePermit;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.HealthInsuranceCard:
          return global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.HealthInsuranceCard;
        default:
          // A value that is none of the seven produces "Invalid ID capture document type: "
          // followed by the enum's ToString, with ParamName "convertible". The FromNative for this
          // type throws the identical message text, so a failure reads the same in either
          // direction, apart from which enum's ToString supplied the value.
          throw new global::System.ArgumentException("Invalid ID capture document type: " + convertible, "convertible");
      }
    }

    /// <summary>
    /// Maps the 11 rejection reasons. Each value is only a tag: nothing here looks at dates, ages
    /// or barcode data, so DocumentExpired and DocumentExpiresSoon, for instance, stay two distinct
    /// members and are never merged. Example: Unified HolderUnderage matches the ninth case and
    /// returns native HolderUnderage; ForgedAamvaBarcode is the tenth case and InconsistentData the
    /// eleventh and last.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.RejectionReason ToNative(this global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.NotAcceptedDocumentType:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.NotAcceptedDocumentType;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.InvalidFormat:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.InvalidFormat;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.DocumentVoided:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.DocumentVoided;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.Timeout:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.Timeout;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.SingleImageNotRecognized:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.SingleImageNotRecognized;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.DocumentExpired:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.DocumentExpired;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.DocumentExpiresSoon:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.DocumentExpiresSoon;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.NotRealIdCompliant:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.NotRealIdCompliant;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.HolderUnderage:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.HolderUnderage;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.ForgedAamvaBarcode:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.ForgedAamvaBarcode;
        case global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.InconsistentData:
          return global::Evsanix.DataCapture.ID.Data.RejectionReason.InconsistentData;
        default:
          // Reached by any value outside the eleven listed reasons. The message is "Invalid
          // rejection reason: " plus the value's ToString and ParamName is "convertible"; the
          // FromNative for rejection reasons uses the same text, so both directions report a
          // rejected value alike.
          throw new global::System.ArgumentException("Invalid rejection reason: " + convertible, "convertible");
      }
    }

    /// <summary>
    /// Converts only which kind of image is meant, Face, CroppedDocument or Frame; no pixels, sizes
    /// or image objects pass through here. The default throws with the bare message "convertible",
    /// while the FromNative for this type throws "Invalid ID image type: " plus the value, so the
    /// same kind of bad input is reported with different detail depending on direction.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.IdImageType ToNative(this global::Evsanix.DataCapture.ID.Data.Unified.IdImageType convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Data.Unified.IdImageType.Face:
          return global::Evsanix.DataCapture.ID.Data.IdImageType.Face;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdImageType.CroppedDocument:
          return global::Evsanix.DataCapture.ID.Data.IdImageType.CroppedDocument;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdImageType.Frame:
          return global::Evsanix.DataCapture.ID.Data.IdImageType.Frame;
        default:
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// Front and Back are the two cases and anything else throws. Both directions for sides use
    /// "Invalid ID side: " plus the value with ParamName "convertible", so an integer cast that
    /// matches neither member, say n, is reported as "Invalid ID side: n" whichever way the
    /// conversion runs. The zero value default(Unified.IdSide) converts only if Front or Back has
    /// the value zero.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.IdSide ToNative(this global::Evsanix.DataCapture.ID.Data.Unified.IdSide convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Data.Unified.IdSide.Front:
          return global::Evsanix.DataCapture.ID.Data.IdSide.Front;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdSide.Back:
          return global::Evsanix.DataCapture.ID.Data.IdSide.Back;
        default:
          throw new global::System.ArgumentException("Invalid ID side: " + convertible, "convertible");
      }
    }

    /// <summary>
    /// FrontOnly and FrontAndBack are the two accepted values. This type describes which sides were
    /// captured, unlike IdSide above, which names a single side; the two are separate types with
    /// separate overloads, so one cannot be passed where the other is expected. Both this default
    /// and the matching FromNative throw with the bare message "convertible", so neither reports
    /// the rejected value.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.CapturedSides ToNative(this global::Evsanix.DataCapture.ID.Data.Unified.CapturedSides convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Data.Unified.CapturedSides.FrontOnly:
          return global::Evsanix.DataCapture.ID.Data.CapturedSides.FrontOnly;
        case global::Evsanix.DataCapture.ID.Data.Unified.CapturedSides.FrontAndBack:
          return global::Evsanix.DataCapture.ID.Data.CapturedSides.FrontAndBack;
        default:
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// Converts a UI setting rather than captured data: the pair lives under ID.UI and
    /// ID.UI.Unified instead of ID.Data, which is why the global:: paths differ from the methods
    /// above. Rounded and Square map by name; anything else throws with the bare message
    /// "convertible" and no ParamName, and the FromNative for this type does the same.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.UI.IdLayoutStyle ToNative(this global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutStyle convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutStyle.Rounded:
          return global::Evsanix.DataCapture.ID.UI.IdLayoutStyle.Rounded;
        case global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutStyle.Square:
          return global::Evsanix.DataCapture.ID.UI.IdLayoutStyle.Square;
        default:
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// Only Bold and Light are accepted. The zero value default(Unified.IdLayoutLineStyle), which
    /// an unassigned field of this type holds, converts only if one of these two members has the
    /// value zero; otherwise it reaches the default and throws, so a setting that was never
    /// assigned can fail here rather than where it was declared.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.UI.IdLayoutLineStyle ToNative(this global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutLineStyle convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutLineStyle.Bold:
          return global::Evsanix.DataCapture.ID.UI.IdLayoutLineStyle.Bold;
        case global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutLineStyle.Light:
          return global::Evsanix.DataCapture.ID.UI.IdLayoutLineStyle.Light;
        default:
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// Four anonymization modes map by name. The switch compares whole values: a value formed by
    /// OR-ing FieldsOnly with ImagesOnly matches a case only if the result equals a named member,
    /// such as FieldsAndImages, and otherwise reaches the default. No bitwise decomposition is
    /// done, so the enum is treated as a plain list of four modes. Example: Unified None is the
    /// first case and returns native None.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode ToNative(this global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode.None:
          return global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode.None;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode.FieldsOnly:
          return global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode.FieldsOnly;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode.ImagesOnly:
          return global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode.ImagesOnly;
        case global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode.FieldsAndImages:
          return global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode.FieldsAndImages;
        default:
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// AboveViewfinder and BelowViewfinder are the only positions. Because the switch matches exact
    /// values, there is no nearest-value fallback: an integer cast between or beyond the two
    /// members throws rather than being rounded to either of them. The FromNative for this type
    /// likewise throws with the bare message "convertible".
    /// </summary>
    public static global::Evsanix.DataCapture.ID.UI.TextHintPosition ToNative(this global::Evsanix.DataCapture.ID.UI.Unified.TextHintPosition convertible)
    {
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.UI.Unified.TextHintPosition.AboveViewfinder:
          return global::Evsanix.DataCapture.ID.UI.TextHintPosition.AboveViewfinder;
        case global::Evsanix.DataCapture.ID.UI.Unified.TextHintPosition.BelowViewfinder:
          return global::Evsanix.DataCapture.ID.UI.TextHintPosition.BelowViewfinder;
        default:
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// Converts a native region back to Unified with 252 equality tests in the same order as the
    /// ToNative switch. The tests run top to bottom and return at the first match, so cost grows
    /// with position: native Any is settled by the first test, Germany by the 62nd, Uk by the 82nd
    /// and Zimbabwe by the 252nd, while an unmatched value costs all 252 comparisons before the
    /// throw.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion FromNative(this global::Evsanix.DataCapture.ID.Data.IdCaptureRegion convertible)
    {
      // Equality tests are used here rather than a switch. A case label must be a compile-time
      // constant, whereas == works for any type that defines it, so this chain puts no such
      // requirement on the native members. It also means the compiler no longer checks for
      // duplicates: a second test for the same member would compile and simply never succeed,
      // because the first one already returns.
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Any) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Any;
      }
      // If the native type ever had two member names sharing one value, the test that appears
      // first would win and the later name's Unified partner would never be returned. In ToNative
      // the same situation on the Unified side is a compile error instead, so the two directions
      // react to aliases differently.
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.EuAndSchengen) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.EuAndSchengen;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Aruba) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Aruba;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Afghanistan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Afghanistan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Angola) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Angola;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Anguilla) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Anguilla;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.AlandIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.AlandIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Albania) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Albania;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Andorra) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Andorra;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uae) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uae;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Argentina) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Argentina;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Armenia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Armenia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.AmericanSamoa) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.AmericanSamoa;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Antarctica) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Antarctica;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FrenchSouthernTerritories) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FrenchSouthernTerritories;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.AntiguaAndBarbuda) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.AntiguaAndBarbuda;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Australia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Australia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Austria) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Austria;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Azerbaijan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Azerbaijan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Burundi) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Burundi;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Belgium) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Belgium;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Benin) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Benin;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BonaireSintEustatiusAndSaba) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BonaireSintEustatiusAndSaba;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BurkinaFaso) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BurkinaFaso;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bangladesh) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bangladesh;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bulgaria) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bulgaria;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bahrain) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bahrain;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bahamas) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bahamas;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BosniaHerzegovina) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BosniaHerzegovina;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintBarthelemy) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintBarthelemy;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Belarus) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Belarus;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Belize) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Belize;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bermuda) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bermuda;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bolivia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bolivia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Brazil) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Brazil;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Barbados) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Barbados;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BruneiDarussalam) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BruneiDarussalam;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Bhutan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Bhutan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BouvetIsland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BouvetIsland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Botswana) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Botswana;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Car) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Car;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Canada) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Canada;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CocosIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CocosIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Switzerland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Switzerland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Chile) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Chile;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.China) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.China;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CoteIvoire) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CoteIvoire;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Cameroon) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Cameroon;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.DemocraticRepublicOfCongo) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.DemocraticRepublicOfCongo;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Congo) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Congo;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CookIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CookIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Colombia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Colombia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Comoros) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Comoros;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CaboVerde) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CaboVerde;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CostaRica) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CostaRica;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Cuba) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Cuba;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Curacao) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Curacao;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.ChristmasIsland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.ChristmasIsland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.CaymanIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.CaymanIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Cyprus) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Cyprus;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Czechia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Czechia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Germany) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Germany;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Djibouti) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Djibouti;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Dominica) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Dominica;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Denmark) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Denmark;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.DominicanRepublic) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.DominicanRepublic;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Algeria) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Algeria;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ecuador) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ecuador;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Egypt) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Egypt;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Eritrea) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Eritrea;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.WesternSahara) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.WesternSahara;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Spain) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Spain;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Estonia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Estonia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ethiopia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ethiopia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Finland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Finland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Fiji) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Fiji;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FalklandIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FalklandIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.France) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.France;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FaroeIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FaroeIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Micronesia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Micronesia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Gabon) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Gabon;
      }
      // Worked position: native Uk matches on the 82nd test, after 81 failed comparisons, and its
      // partner case in ToNative is also the 82nd. Moving a test earlier would change only how
      // many comparisons run, never the result, as long as no native value equals two of the
      // listed members.
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uk) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uk;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Georgia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Georgia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guernsey) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guernsey;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ghana) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ghana;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Gibraltar) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Gibraltar;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guinea) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guinea;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guadeloupe) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guadeloupe;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Gambia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Gambia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.GuineaBissau) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.GuineaBissau;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.EquatorialGuinea) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.EquatorialGuinea;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Greece) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Greece;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Grenada) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Grenada;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Greenland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Greenland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guatemala) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guatemala;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FrenchGuiana) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FrenchGuiana;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guam) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guam;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Guyana) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Guyana;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.HongKong) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.HongKong;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.HeardIslandAndMcDonaldIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.HeardIslandAndMcDonaldIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Honduras) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Honduras;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Croatia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Croatia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Haiti) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Haiti;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Hungary) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Hungary;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Indonesia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Indonesia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.IsleOfMan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.IsleOfMan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.India) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.India;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BritishIndianOceanTerritory) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BritishIndianOceanTerritory;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ireland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ireland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Iran) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Iran;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Iraq) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Iraq;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Iceland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Iceland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Israel) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Israel;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Italy) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Italy;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Jamaica) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Jamaica;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Jersey) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Jersey;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Jordan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Jordan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Japan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Japan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kazakhstan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kazakhstan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kenya) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kenya;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kyrgyzstan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kyrgyzstan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Cambodia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Cambodia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kiribati) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kiribati;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintKittsAndNevis) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintKittsAndNevis;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SouthKorea) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SouthKorea;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kuwait) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kuwait;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Lao) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Lao;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Lebanon) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Lebanon;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Liberia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Liberia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Libya) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Libya;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintLucia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintLucia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Liechtenstein) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Liechtenstein;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SriLanka) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SriLanka;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Lesotho) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Lesotho;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Lithuania) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Lithuania;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Luxembourg) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Luxembourg;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Latvia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Latvia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Macao) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Macao;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FrenchSaintMartin) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FrenchSaintMartin;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Morocco) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Morocco;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Monaco) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Monaco;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Moldova) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Moldova;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Madagascar) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Madagascar;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Maldives) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Maldives;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mexico) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mexico;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.MarshallIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.MarshallIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NorthMacedonia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NorthMacedonia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mali) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mali;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Malta) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Malta;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Myanmar) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Myanmar;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Montenegro) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Montenegro;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mongolia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mongolia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NorthernMarianaIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NorthernMarianaIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mozambique) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mozambique;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mauritania) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mauritania;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Montserrat) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Montserrat;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Martinique) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Martinique;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mauritius) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mauritius;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Malawi) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Malawi;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Malaysia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Malaysia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Mayotte) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Mayotte;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Namibia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Namibia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NewCaledonia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NewCaledonia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Niger) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Niger;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NorfolkIsland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NorfolkIsland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Nigeria) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Nigeria;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Nicaragua) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Nicaragua;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Niue) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Niue;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Netherlands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Netherlands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Norway) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Norway;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Nepal) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Nepal;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Nauru) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Nauru;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NewZealand) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NewZealand;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Oman) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Oman;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Pakistan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Pakistan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Panama) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Panama;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Pitcairn) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Pitcairn;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Peru) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Peru;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Philippines) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Philippines;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Palau) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Palau;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.PapuaNewGuinea) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.PapuaNewGuinea;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Poland) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Poland;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.PuertoRico) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.PuertoRico;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.NorthKorea) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.NorthKorea;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Portugal) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Portugal;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Paraguay) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Paraguay;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Palestine) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Palestine;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.FrenchPolynesia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.FrenchPolynesia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Qatar) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Qatar;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Reunion) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Reunion;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Romania) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Romania;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Russia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Russia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Rwanda) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Rwanda;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaudiArabia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaudiArabia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Sudan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Sudan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Senegal) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Senegal;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Singapore) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Singapore;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SouthGeorgiaAndTheSouthSandwichIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SouthGeorgiaAndTheSouthSandwichIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintHelena) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintHelena;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SvalbardAndJanMayen) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SvalbardAndJanMayen;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SolomonIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SolomonIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SierraLeone) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SierraLeone;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.ElSalvador) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.ElSalvador;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SanMarino) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SanMarino;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Somalia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Somalia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintPierreAndMiquelon) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintPierreAndMiquelon;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Serbia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Serbia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SouthSudan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SouthSudan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaoTomeAndPrincipe) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaoTomeAndPrincipe;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Suriname) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Suriname;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Slovakia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Slovakia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Slovenia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Slovenia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Sweden) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Sweden;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Eswatini) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Eswatini;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.DutchSintMaarten) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.DutchSintMaarten;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Seychelles) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Seychelles;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Syria) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Syria;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.TurksAndCaicosIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.TurksAndCaicosIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Chad) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Chad;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Togo) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Togo;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Thailand) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Thailand;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tajikistan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tajikistan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tokelau) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tokelau;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Turkmenistan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Turkmenistan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.TimorLeste) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.TimorLeste;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tonga) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tonga;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.TrinidadAndTobago) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.TrinidadAndTobago;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tunisia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tunisia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Turkey) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Turkey;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tuvalu) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tuvalu;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Taiwan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Taiwan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Tanzania) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Tanzania;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uganda) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uganda;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Ukraine) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Ukraine;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.UsMinorOutlyingIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.UsMinorOutlyingIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uruguay) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uruguay;
      }
      // Us is the 237th of the 252 tests, so a native Us value pays for 236 failed comparisons
      // first. The chain follows the ToNative order, not how often each region is seen, and Kosovo
      // at the 248th test sits between Samoa and Yemen just as it does in the switch.
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Us) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Us;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Uzbekistan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Uzbekistan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.HolySee) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.HolySee;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SaintVincentAndTheGrenadines) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SaintVincentAndTheGrenadines;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Venezuela) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Venezuela;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.BritishVirginIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.BritishVirginIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.UsVirginIslands) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.UsVirginIslands;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Vietnam) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Vietnam;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Vanuatu) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Vanuatu;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.WallisAndFutuna) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.WallisAndFutuna;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Samoa) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Samoa;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Kosovo) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Kosovo;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Yemen) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Yemen;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.SouthAfrica) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.SouthAfrica;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Zambia) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Zambia;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureRegion.Zimbabwe) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion.Zimbabwe;
      }
      // Reached only after all 252 tests fail. Unlike the region ToNative default, this throw uses
      // the two-argument constructor, so the message names the rejected value through string
      // concatenation and ParamName is "convertible"; the two directions of the region mapping
      // therefore report failures with different detail.
      throw new global::System.ArgumentException("Invalid ID capture region: " + convertible, "convertible");
    }

    /// <summary>
    /// Converts the 64 native subtypes back with 64 equality tests in the same order as the
    /// ToNative switch. Cost follows position: UsBorderCrossingCard matches on the first test,
    /// UsGreenCard on the tenth, IndiaPanCard on the 44th and UaeVehicleRegistrationCard only on
    /// the 64th, while any other value runs all 64 comparisons before the throw.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype FromNative(this global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsBorderCrossingCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsBorderCrossingCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ChinaExitEntryPermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ChinaExitEntryPermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsGlobalEntryCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsGlobalEntryCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ChinaMainlandTravelPermitTaiwan) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ChinaMainlandTravelPermitTaiwan;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsNexusCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsNexusCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ChinaMainlandTravelPermitHongKongMacau) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ChinaMainlandTravelPermitHongKongMacau;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ApecBusinessTravelCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ApecBusinessTravelCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PakistanAfghanCitizenCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PakistanAfghanCitizenCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SingaporeFinCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SingaporeFinCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsGreenCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsGreenCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaIkad) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaIkad;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMykad) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMykad;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMypr) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMypr;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MexicoConsularVoterId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MexicoConsularVoterId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.GermanyEid) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.GermanyEid;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsCommonAccessCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsCommonAccessCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesMultipurposeId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesMultipurposeId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMykas) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMykas;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMykid) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMykid;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMytentera) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMytentera;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MexicoProfessionalId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MexicoProfessionalId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaRefugeeId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaRefugeeId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaTribalId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaTribalId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsUniformedServicesId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsUniformedServicesId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsVeteranId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsVeteranId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesWorkPermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesWorkPermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SingaporeWorkPermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SingaporeWorkPermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsWorkPermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsWorkPermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesSocialSecurityCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesSocialSecurityCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SwedenSocialSecurityCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SwedenSocialSecurityCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaSocialSecurityCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaSocialSecurityCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsSocialSecurityCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsSocialSecurityCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.BelgiumMinorsId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.BelgiumMinorsId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ColombiaMinorsId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ColombiaMinorsId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PeruMinorsId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PeruMinorsId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.BoliviaMinorsId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.BoliviaMinorsId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.HungaryAddressCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.HungaryAddressCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UkAsylumRequest) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UkAsylumRequest;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaCitizenshipCertificate) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaCitizenshipCertificate;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SingaporeEmploymentPass) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SingaporeEmploymentPass;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaMinorsPublicServicesCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaMinorsPublicServicesCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MalaysiaMypolis) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MalaysiaMypolis;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesNbiClearance) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesNbiClearance;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.IndiaPanCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.IndiaPanCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesPostalId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesPostalId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PakistanProofOfRegistration) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PakistanProofOfRegistration;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SingaporeSPass) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SingaporeSPass;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.SwedenSisId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.SwedenSisId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ColombiaTemporaryProtectionPermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ColombiaTemporaryProtectionPermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsTwicCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsTwicCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsWeaponPermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsWeaponPermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaWeaponPermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaWeaponPermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.IrelandPublicServicesCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.IrelandPublicServicesCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.CanadaPublicServicesCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.CanadaPublicServicesCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PakistanConsularId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PakistanConsularId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.GuatemalaConsularId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.GuatemalaConsularId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MexicoConsularId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MexicoConsularId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.PhilippinesTaxId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.PhilippinesTaxId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.MexicoTaxId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.MexicoTaxId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.ChinaOneWayPermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.ChinaOneWayPermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsMedicalMarijuanaCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsMedicalMarijuanaCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UsMunicipalId) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UsMunicipalId;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.AustraliaAsicCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.AustraliaAsicCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RegionSpecificSubtype.UaeVehicleRegistrationCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RegionSpecificSubtype.UaeVehicleRegistrationCard;
      }
      // Same message text and ParamName as the subtype ToNative default, so for subtypes both
      // directions report a rejected value identically, unlike the region pair above, where only
      // the FromNative direction names the value.
      throw new global::System.ArgumentException("Invalid RegionSpecificSubtype: " + convertible, "convertible");
    }

    /// <summary>
    /// Seven equality tests, one per document type, in the same order as the ToNative switch:
    /// IdCard first, HealthInsuranceCard seventh. The document-object FromNative at the end of the
    /// class tests HealthInsuranceCard third; the two convert different things, a type tag here and
    /// a document object there, and neither calls the other.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType FromNative(this global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.IdCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.IdCard;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.DriverLicense) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.DriverLicense;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.Passport) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.Passport;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.VisaIcao) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.VisaIcao;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.RegionSpecific) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.RegionSpecific;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.ResidencePermit) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.ResidencePermit;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdCaptureDocumentType.HealthInsuranceCard) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType.HealthInsuranceCard;
      }
      // Same text as the ToNative default for document types: "Invalid ID capture document type: "
      // followed by the value, with ParamName "convertible".
      throw new global::System.ArgumentException("Invalid ID capture document type: " + convertible, "convertible");
    }

    /// <summary>
    /// Eleven equality tests in the ToNative order: NotAcceptedDocumentType is settled by the
    /// first, ForgedAamvaBarcode by the tenth and InconsistentData by the eleventh. As in ToNative,
    /// each reason is only a tag here, so no reason is dropped, combined with another or replaced.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason FromNative(this global::Evsanix.DataCapture.ID.Data.RejectionReason convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.NotAcceptedDocumentType) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.NotAcceptedDocumentType;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.InvalidFormat) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.InvalidFormat;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.DocumentVoided) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.DocumentVoided;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.Timeout) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.Timeout;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.SingleImageNotRecognized) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.SingleImageNotRecognized;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.DocumentExpired) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.DocumentExpired;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.DocumentExpiresSoon) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.DocumentExpiresSoon;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.NotRealIdCompliant) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.NotRealIdCompliant;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.HolderUnderage) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.HolderUnderage;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.ForgedAamvaBarcode) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.ForgedAamvaBarcode;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.RejectionReason.InconsistentData) {
        return global::Evsanix.DataCapture.ID.Data.Unified.RejectionReason.InconsistentData;
      }
      // Reached when none of the eleven matches; the message and ParamName are the same as in the
      // ToNative default for rejection reasons.
      throw new global::System.ArgumentException("Invalid rejection reason: " + convertible, "convertible");
    }

    /// <summary>
    /// Three tests, Face, CroppedDocument and Frame, in the ToNative order. A native Frame value
    /// needs all three comparisons, and any other unmatched value runs the same three before the
    /// throw.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.Unified.IdImageType FromNative(this global::Evsanix.DataCapture.ID.Data.IdImageType convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdImageType.Face) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdImageType.Face;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdImageType.CroppedDocument) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdImageType.CroppedDocument;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdImageType.Frame) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdImageType.Frame;
      }
      // This direction names the rejected value in the message and sets ParamName, whereas the
      // image-type ToNative default passes only "convertible" as its message, so the same kind of
      // bad input is reported with more detail here than there.
      throw new global::System.ArgumentException("Invalid ID image type: " + convertible, "convertible");
    }

    /// <summary>
    /// Two tests, Front then Back; a native value equal to neither throws. The message text matches
    /// the ToNative for sides, so a side conversion failure looks the same in either direction.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.Unified.IdSide FromNative(this global::Evsanix.DataCapture.ID.Data.IdSide convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdSide.Front) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdSide.Front;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdSide.Back) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdSide.Back;
      }
      throw new global::System.ArgumentException("Invalid ID side: " + convertible, "convertible");
    }

    /// <summary>
    /// FrontOnly then FrontAndBack. A value equal to neither throws with the bare message
    /// "convertible" and no ParamName, matching the CapturedSides ToNative default, so neither
    /// direction reports which value was rejected.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.Unified.CapturedSides FromNative(this global::Evsanix.DataCapture.ID.Data.CapturedSides convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.Data.CapturedSides.FrontOnly) {
        return global::Evsanix.DataCapture.ID.Data.Unified.CapturedSides.FrontOnly;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.CapturedSides.FrontAndBack) {
        return global::Evsanix.DataCapture.ID.Data.Unified.CapturedSides.FrontAndBack;
      }
      throw new global::System.ArgumentException("convertible");
    }

    /// <summary>
    /// Rounded then Square for the UI layout style. This method and the FromNative methods for line
    /// style, anonymization mode and text hint position that follow it each throw with the bare
    /// message "convertible" and no ParamName when nothing matches.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutStyle FromNative(this global::Evsanix.DataCapture.ID.UI.IdLayoutStyle convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.UI.IdLayoutStyle.Rounded) {
        return global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutStyle.Rounded;
      }
      if (convertible == global::Evsanix.DataCapture.ID.UI.IdLayoutStyle.Square) {
        return global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutStyle.Square;
      }
      throw new global::System.ArgumentException("convertible");
    }

    /// <summary>
    /// Bold then Light. If the native type is an enum, its zero value matches only when one of
    /// these two members is zero; otherwise both comparisons fail and the method throws.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutLineStyle FromNative(this global::Evsanix.DataCapture.ID.UI.IdLayoutLineStyle convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.UI.IdLayoutLineStyle.Bold) {
        return global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutLineStyle.Bold;
      }
      if (convertible == global::Evsanix.DataCapture.ID.UI.IdLayoutLineStyle.Light) {
        return global::Evsanix.DataCapture.ID.UI.Unified.IdLayoutLineStyle.Light;
      }
      throw new global::System.ArgumentException("convertible");
    }

    /// <summary>
    /// Four tests in the order None, FieldsOnly, ImagesOnly, FieldsAndImages. As on the ToNative
    /// side, the comparison is on whole values, so a native value combining two modes returns a
    /// Unified member only if it equals one of these four exactly.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode FromNative(this global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode.None) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode.None;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode.FieldsOnly) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode.FieldsOnly;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode.ImagesOnly) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode.ImagesOnly;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Data.IdAnonymizationMode.FieldsAndImages) {
        return global::Evsanix.DataCapture.ID.Data.Unified.IdAnonymizationMode.FieldsAndImages;
      }
      throw new global::System.ArgumentException("convertible");
    }

    /// <summary>
    /// AboveViewfinder then BelowViewfinder; anything else throws after two failed comparisons,
    /// with no fallback to either position.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.UI.Unified.TextHintPosition FromNative(this global::Evsanix.DataCapture.ID.UI.TextHintPosition convertible)
    {
      if (convertible == global::Evsanix.DataCapture.ID.UI.TextHintPosition.AboveViewfinder) {
        return global::Evsanix.DataCapture.ID.UI.Unified.TextHintPosition.AboveViewfinder;
      }
      if (convertible == global::Evsanix.DataCapture.ID.UI.TextHintPosition.BelowViewfinder) {
        return global::Evsanix.DataCapture.ID.UI.Unified.TextHintPosition.BelowViewfinder;
      }
      throw new global::System.ArgumentException("convertible");
    }

    /// <summary>
    /// Maps the three VIZ/MRZ check results (Passed, Failed, Skipped) by name.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonCheckResult ToNative(this global::Evsanix.DataCapture.ID.Verification.VizMrz.Unified.VizMrzComparisonCheckResult convertible)
    {
      // The pair lives under Verification.VizMrz and Verification.VizMrz.Unified, deeper than the
      // Data and UI types above, but the rule is the same: the segment Unified marks the source
      // side. Skipped stays its own value and is not folded into Passed or Failed, so code
      // receiving the native result can still tell a check that did not run from one that failed.
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Verification.VizMrz.Unified.VizMrzComparisonCheckResult.Passed:
          return global::Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonCheckResult.Passed;
        case global::Evsanix.DataCapture.ID.Verification.VizMrz.Unified.VizMrzComparisonCheckResult.Failed:
          return global::Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonCheckResult.Failed;
        case global::Evsanix.DataCapture.ID.Verification.VizMrz.Unified.VizMrzComparisonCheckResult.Skipped:
          return global::Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonCheckResult.Skipped;
        default:
          // Any value other than the three reaches this throw, whose single string is the message;
          // ParamName stays null and the rejected value is not reported.
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// Reverse of the VIZ/MRZ check-result ToNative; three tests, then the throw.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Verification.VizMrz.Unified.VizMrzComparisonCheckResult FromNative(this global::Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonCheckResult convertible)
    {
      // Each test names one distinct member, so order changes only the number of comparisons:
      // Passed takes one, Failed two, Skipped three, and an unmatched value three before the
      // throw.
      if (convertible == global::Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonCheckResult.Passed) {
        return global::Evsanix.DataCapture.ID.Verification.VizMrz.Unified.VizMrzComparisonCheckResult.Passed;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonCheckResult.Failed) {
        return global::Evsanix.DataCapture.ID.Verification.VizMrz.Unified.VizMrzComparisonCheckResult.Failed;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonCheckResult.Skipped) {
        return global::Evsanix.DataCapture.ID.Verification.VizMrz.Unified.VizMrzComparisonCheckResult.Skipped;
      }
      // Bare message "convertible", as in the ToNative default for this type, so neither direction
      // reports the rejected value.
      throw new global::System.ArgumentException("convertible");
    }

    /// <summary>
    /// Maps the three VIZ/barcode check results (Passed, Failed, Skipped) by name.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.ComparisonCheckResult ToNative(this global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.ComparisonCheckResult convertible)
    {
      // The type here is named ComparisonCheckResult, without the VizMrz prefix, and lives under
      // Verification.AamvaVizBarcode. Although it has the same three members as the VizMrz result,
      // it is a different type with its own overloads; the compiler picks between them from the
      // receiver's static type, so one kind of result cannot be converted as the other.
      switch(convertible) {
        case global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.ComparisonCheckResult.Passed:
          return global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.ComparisonCheckResult.Passed;
        case global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.ComparisonCheckResult.Failed:
          return global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.ComparisonCheckResult.Failed;
        case global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.ComparisonCheckResult.Skipped:
          return global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.ComparisonCheckResult.Skipped;
        default:
          // Any value other than Passed, Failed or Skipped lands here with the bare message
          // "convertible" and no ParamName.
          throw new global::System.ArgumentException("convertible");
      }
    }

    /// <summary>
    /// Reverse of the VIZ/barcode check-result ToNative; three tests, then the throw.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.ComparisonCheckResult FromNative(this global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.ComparisonCheckResult convertible)
    {
      // Tests Passed, Failed and Skipped in that order and returns the Unified member of the same
      // name; a value matching none throws with the bare message "convertible", as the ToNative
      // for this type does.
      if (convertible == global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.ComparisonCheckResult.Passed) {
        return global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.ComparisonCheckResult.Passed;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.ComparisonCheckResult.Failed) {
        return global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.ComparisonCheckResult.Failed;
      }
      if (convertible == global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.ComparisonCheckResult.Skipped) {
        return global::Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.ComparisonCheckResult.Skipped;
      }
      throw new global::System.ArgumentException("convertible");
    }
    
    /// <summary>
    /// Returns the native document that a Unified wrapper was built around. The switch checks the
    /// wrapper's runtime class against seven wrapper classes, casts the wrapper's Current to the
    /// implementation class paired with it and returns that implementation's PlatformImpl. Example:
    /// a Unified Passport wrapper matches the third case, its Current is cast to
    /// PassportImplementation, and that object's PlatformImpl is the result. FromNative below
    /// builds exactly these wrapper and implementation pairs.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Capture.IIdCaptureDocument ToNative(this global::Evsanix.DataCapture.ID.Capture.Unified.IIdCaptureDocument document)
    {
      // Type patterns never match null, so a null document skips all seven cases and reaches the
      // default, throwing InvalidOperationException rather than the ArgumentException used by the
      // enum conversions. The first case whose type the object has is taken; if a listed wrapper
      // class derived from one listed earlier, the earlier case would take its instances.
      switch (document)
      {
        // The cast of Current to IdCardImplementation is a hard cast. If Current holds an object
        // of any other class, the cast throws InvalidCastException; it does not fall through to
        // the default branch. If Current is null, the cast succeeds and reading PlatformImpl then
        // throws NullReferenceException.
        case global::Evsanix.DataCapture.ID.Capture.Unified.IdCard wrapper:
          return ((global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.IdCardImplementation)wrapper.Current).PlatformImpl;
        case global::Evsanix.DataCapture.ID.Capture.Unified.DriverLicense wrapper:
          return ((global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.DriverLicenseImplementation)wrapper.Current).PlatformImpl;
        case global::Evsanix.DataCapture.ID.Capture.Unified.Passport wrapper:
          return ((global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.PassportImplementation)wrapper.Current).PlatformImpl;
        case global::Evsanix.DataCapture.ID.Capture.Unified.VisaIcao wrapper:
          return ((global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.VisaIcaoImplementation)wrapper.Current).PlatformImpl;
        // The wrapper's class tells only which kind of document it is; any region-specific subtype
        // stays inside the native object returned through PlatformImpl. The RegionSpecificSubtype
        // mapping above is a separate conversion that this method never calls.
        case global::Evsanix.DataCapture.ID.Capture.Unified.RegionSpecific wrapper:
          return ((global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.RegionSpecificImplementation)wrapper.Current).PlatformImpl;
        case global::Evsanix.DataCapture.ID.Capture.Unified.ResidencePermit wrapper:
          return ((global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.ResidencePermitImplementation)wrapper.Current).PlatformImpl;
        case global::Evsanix.DataCapture.ID.Capture.Unified.HealthInsuranceCard wrapper:
          return ((global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.HealthInsuranceCardImplementation)wrapper.Current).PlatformImpl;
        default:
          // Reached by null and by any object implementing the Unified interface that is none of
          // the seven wrapper classes. The message lists the seven accepted names and does not
          // include the type that was actually received.
          throw new global::System.InvalidOperationException("Invalid type provided. Expected a IdCard, DriverLicense, Passport, VisaIcao, RegionSpecific, ResidencePermit, HealthInsuranceCard, instance.");
      }
    }

    /// <summary>
    /// Wraps a native document for shared code: the native object's runtime class picks one of
    /// seven cases, each building a new implementation around the native object and a new wrapper
    /// around that implementation. Each call allocates fresh objects, so converting the same native
    /// document twice gives two wrappers for which reference equality is false.
    /// </summary>
    public static global::Evsanix.DataCapture.ID.Capture.Unified.IIdCaptureDocument FromNative(this global::Evsanix.DataCapture.ID.Capture.IIdCaptureDocument convertible)
    {
      // The cases here run IdCard, DriverLicense, HealthInsuranceCard, Passport, RegionSpecific,
      // ResidencePermit, VisaIcao, an order different from ToNative. The order matters only if a
      // native object could match two of these types, in which case the earlier case would decide
      // which wrapper it gets. A null native document matches no type pattern and reaches the
      // default.
      switch (convertible)
      {
        // The native object is passed to the implementation's constructor, and that implementation
        // is passed to the wrapper's constructor. These pairings (IdCard with IdCardImplementation,
        // and so on for each case) are the same ones ToNative casts back to.
        case global::Evsanix.DataCapture.ID.Capture.IdCard nativeDocument:
          return new global::Evsanix.DataCapture.ID.Capture.Unified.IdCard(new global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.IdCardImplementation(nativeDocument));
        // Each case constructs the implementation first and the wrapper second; the wrapper
        // receives only the implementation, and ToNative later reaches the native object again
        // through the wrapper's Current and the implementation's PlatformImpl.
        case global::Evsanix.DataCapture.ID.Capture.DriverLicense nativeDocument:
          return new global::Evsanix.DataCapture.ID.Capture.Unified.DriverLicense(new global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.DriverLicenseImplementation(nativeDocument));
        // HealthInsuranceCard is tested third here but last in ToNative. Each case passes
        // nativeDocument, already typed as its own class by the pattern, to the implementation
        // constructor, so the implementation receives the specific native type rather than the
        // interface.
        case global::Evsanix.DataCapture.ID.Capture.HealthInsuranceCard nativeDocument:
          return new global::Evsanix.DataCapture.ID.Capture.Unified.HealthInsuranceCard(new global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.HealthInsuranceCardImplementation(nativeDocument));
        case global::Evsanix.DataCapture.ID.Capture.Passport nativeDocument:
          return new global::Evsanix.DataCapture.ID.Capture.Unified.Passport(new global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.PassportImplementation(nativeDocument));
        // The RegionSpecific case wraps the native object as it is; its subtype is neither read
        // nor converted here, and the RegionSpecificSubtype mapping above is not called.
        case global::Evsanix.DataCapture.ID.Capture.RegionSpecific nativeDocument:
          return new global::Evsanix.DataCapture.ID.Capture.Unified.RegionSpecific(new global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.RegionSpecificImplementation(nativeDocument));
        case global::Evsanix.DataCapture.ID.Capture.ResidencePermit nativeDocument:
          return new global::Evsanix.DataCapture.ID.Capture.Unified.ResidencePermit(new global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.ResidencePermitImplementation(nativeDocument));
        case global::Evsanix.DataCapture.ID.Capture.VisaIcao nativeDocument:
          return new global::Evsanix.DataCapture.ID.Capture.Unified.VisaIcao(new global::Evsanix.DataCapture.ID.Capture.Unified.Implementation.VisaIcaoImplementation(nativeDocument));
        default:
          // Reached by null and by any native object implementing the interface without being one
          // of the seven listed classes. The message text is identical to the one in ToNative, so
          // a failure in either direction reads the same and does not name the type that was
          // received.
          throw new global::System.InvalidOperationException("Invalid type provided. Expected a IdCard, DriverLicense, Passport, VisaIcao, RegionSpecific, ResidencePermit, HealthInsuranceCard, instance.");
      }
    }
  }
}
