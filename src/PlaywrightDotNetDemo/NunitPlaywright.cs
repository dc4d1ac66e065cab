/*
 * Opens a site before each test and checks its contact form: the Name field is filled on the page
 * itself, the rest inside an iframe, then the thank-you heading must greet the name typed.
 */
using System.Threading.Tasks;
using Microsoft.Playwright;
using Microsoft.Playwright.NUnit;
using NUnit.Framework;

namespace PlaywrightDotNetDemo;

public class NunitPlaywright : PageTest
{
    [SetUp]
    public async Task Setup()
    {
        // A SiteUrl test run parameter overrides the fallback address given here.
        await Page.GotoAsync(TestContext.Parameters.Get("SiteUrl", "https://automationintesting.online/"));
    }

    [Test]
    public async Task Test1()
    {
        await Page.GetByRole(AriaRole.Link, new() { Name = "Contact" }).ClickAsync();
        await Page.GetByPlaceholder("Name").ClickAsync();
        await Page.GetByPlaceholder("Name").FillAsync("Jane");
        await Page.Locator("iframe").ContentFrame.GetByPlaceholder("Email*").FillAsync("jane.doe@mail.example");
        await Page.Locator("iframe").ContentFrame.GetByPlaceholder("Subject*").FillAsync("Sales inquire");
        await Page.Locator("iframe").ContentFrame.GetByPlaceholder("Message*").FillAsync("I need more information and prices.");
        await Page.Locator("iframe").ContentFrame.GetByRole(AriaRole.Button, new() { Name = "Submit" }).ClickAsync();
        // The heading is found by its accessible name, and its text must also include "Jane", the
        // name filled above.
        await Expect(Page.Locator("iframe").ContentFrame.GetByRole(AriaRole.Heading, new() { Name = "Thanks for getting in touch" })).ToContainTextAsync("Thanks for getting in touch Jane!");
        await Expect(Page.Locator("iframe").ContentFrame.GetByRole(AriaRole.Heading, new() { Name = "Thanks for getting in touch" })).ToBeVisibleAsync();
    }
}
