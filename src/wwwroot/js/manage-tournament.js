// The functions the ManageTournament page invokes through JS interop.
window.GetScreenWidth = () => window.innerWidth;

window.activateScrollNav = () => {
    const header = document.querySelector(".navbar-sticky");
    window.addEventListener("scroll", () => header?.classList.toggle("navbar-stuck", window.scrollY > 0));
};

function showMessage(text, color) {
    const message = document.createElement("div");
    message.className = "page-message";
    message.setAttribute("role", "status");
    message.textContent = text;
    message.style.cssText = `position:fixed;top:1rem;right:1rem;z-index:3000;padding:.75rem 1rem;border-radius:4px;color:#fff;background:${color}`;
    document.body.appendChild(message);
    setTimeout(() => message.remove(), 4000);
}

window.AddingSuccess = () => showMessage("Saved successfully.", "#2e7d32");
window.SomethingWentWrong = () => showMessage("Something went wrong.", "#c62828");
