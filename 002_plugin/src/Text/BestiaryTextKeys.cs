/*
 * Holds the translation keys for the bestiary and gathers every key into one list. Token turns a
 * key into its text token, and Description derives an item's description key.
 */
using System.Collections.Generic;
using System.Linq;
using ZalraRia.Bestiary.Catalog;

namespace ZalraRia.Bestiary.Text;

public static class BestiaryTextKeys
{
    public const string Namespace = "bestiary";

    public const string Inked = "se_ecp_inked";
    public const string InkedTooltip = "se_ecp_inked_tooltip";
    public const string NoticeStepAside = "notice_step_aside";
    public const string NoticeWorkshopStepAside = "notice_workshop_step_aside";
    public const string NoticePlatformUnsupported = "notice_platform_unsupported";
    public const string NoticeServerMissing = "notice_server_missing";

    /// <summary>
    /// A key "x" gives "x_description".
    /// </summary>
    public static string Description(string itemWord) => itemWord + "_description";
    /// <summary>
    /// A key "inked" gives "$cyribex_bestiary_inked".
    /// </summary>
    public static string Token(string key) => "$cyribex_bestiary_" + key;

    public static readonly IReadOnlyList<string> Attacks =
    [
        "item_ecp_cryptmimic_bite",
        "item_ecp_slinger_shot",
        "item_ecp_rimegiant_sweep",
        "item_ecp_rimegiant_slam",
        "item_ecp_rimegiant_throw",
        "item_ecp_headsman_axe",
        "item_ecp_skeletoncrossbow",
    ];

    public static readonly IReadOnlyList<string> Ballista =
    [
        "piece_ecp_boneballista", "piece_ecp_boneballista_description",
        "item_ecp_bonemissile", "item_ecp_bonemissile_description",
        "hud_ecp_bal_hold", "hud_ecp_bal_letgo", "hud_ecp_bal_loaded", "hud_ecp_bal_empty",
        "msg_ecp_bal_nomissiles", "msg_ecp_bal_behind",
    ];

    /// <summary>
    /// Order is creature words (skipping creatures without one), then attacks, ballista keys and
    /// compendium keys, then each item word followed by its description key, then the fixed keys;
    /// duplicates are kept.
    /// </summary>
    public static IReadOnlyList<string> All { get; } =
    [
        .. CreatureCatalog.All.Where(c => c.Word is not null).Select(c => c.Word!),
        .. Attacks,
        .. Ballista,
        .. CompendiumCatalog.Keys,
        .. ItemCatalog.All.SelectMany(i => new[] { i.Word, Description(i.Word) }),
        Inked, InkedTooltip,
        NoticeStepAside, NoticeWorkshopStepAside,
        NoticePlatformUnsupported, NoticeServerMissing,
    ];
}
