namespace Evlaro.Application {

    /// <summary>
    /// The kind of a help resource.
    /// </summary>
    public enum HelpType {

        File = 0,

        Web = 1,
    }

    public enum UserType {

        Personal = 0,

        Novice = 1,

        Expert = 2,

        Pro = 3,
    }

    public enum ProductLicenseCommand {
    }
}
