/*
 * Holds one saved Firefox login: the site's hostname, realm and form target, the names of the
 * username and password form fields, the stored values, and the version from FirefoxData. It has
 * no dates, so its copy constructor shifts nothing.
 */
using System;

namespace FoxAnalysis
{
[Serializable]
public sealed class Login : FirefoxData
{
String  hostname,
        httpRealm,
        formSubmitURL;

String  username,
        password,
        usernameField,
        passwordField;

long? id;

public Login()
{
}

//	copy constructor
public Login(Login login)
{
    // Reads the other object's private fields directly, which C# allows within the same class. All
    // nine values are taken, including the inherited version.
    id = login.id;
    ffVersion = login.Version;
    hostname = login.hostname;
    httpRealm = login.httpRealm;
    formSubmitURL = login.formSubmitURL;
    usernameField = login.usernameField;
    passwordField = login.passwordField;
    username = login.username;
    password = login.password;

} // end copy constructor

//	access methods
public long? Id
{
    get { return id; }
    set { id = value; }
}

public String Hostname
{
    get { return hostname; }
    set { hostname = value; }
}

public String HttpRealm
{
    get { return httpRealm; }
    set { httpRealm = value; }
}

public String FormSubmitUrl
{
    get { return formSubmitURL; }
    set { formSubmitURL = value; }
}

public String Username
{
    get { return username; }
    set { username = value; }
}

public String Password
{
    get { return password; }
    set { password = value; }
}

public String UsernameField
{
    get { return usernameField; }
    set { usernameField = value; }
}

public String PasswordField
{
    get { return passwordField; }
    set { passwordField = value; }
}

} // end Login class
} // end FoxAnalysis
