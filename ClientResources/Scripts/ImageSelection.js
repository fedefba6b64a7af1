define(["dojo/_base/declare", "epi-cms/widget/UrlSelector"], (declare, selector) => declare([selector], {}));
