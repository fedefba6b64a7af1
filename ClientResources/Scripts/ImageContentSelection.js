define(["dojo/_base/declare", "epi-cms/widget/ContentSelector"], (declare, selector) => declare([selector], {}));
