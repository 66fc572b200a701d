// Stand-in for the IP*Works! components that formSuporteControls hosts (Smtp, Mime, and Smtps of
// IP*Works! SSL): components of a container, with the one property the form sets. Nothing sends
// mail through them.
using System.ComponentModel;

namespace nsoftware.IPWorks
{
    public class Smtp : Component
    {
        public Smtp(IContainer container)
        {
            container.Add(this);
        }
    }

    public class Mime : Component
    {
        public Mime(IContainer container)
        {
            container.Add(this);
        }
    }
}

namespace nsoftware.IPWorksSSL
{
    public class Smtps : Component
    {
        public Smtps(IContainer container)
        {
            container.Add(this);
        }

        public string About { get; set; }
    }
}
